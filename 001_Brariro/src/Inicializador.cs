/*
 * Prepares the application at startup: it creates the data, temp and log folders, empties the temp
 * folder except for .config files, grants the current user full control over a source folder, and
 * makes sure the executable's .config file exists and parses as XML, rewriting it with a default
 * when it does not. Each step catches its own failures and reports them through GravarLog, so one
 * failing step does not stop the later ones or reach the caller.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Brariro
{
    public static class Inicializador
    {
        public static void InicializarDados(string AppDataPath, string TempPath, string LogPath, string PastaOrigem)
        {
            try
            {
                // CreateDirectory leaves an existing folder as it is, so repeated starts reuse the
                // folders; the temp folder must exist before LimparTemp lists it.
                Directory.CreateDirectory(AppDataPath);
                Directory.CreateDirectory(TempPath);
                Directory.CreateDirectory(LogPath);

                // Limpa arquivos antigos do temp
                LimparTemp(TempPath);

                // Garante permissões
                GarantirPermissoes(PastaOrigem);

                // ✅ Verifica a validade do nosso arquivo de configuração
                string caminhoConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Brariro.exe.config");
                VerificarConfigValida(caminhoConfig);
            }
            catch (Exception ex)
            {
                // The helpers catch their own exceptions, so mainly failures from folder creation
                // or path building arrive here.
                GravarLog("Erro ao inicializar o software: " + ex.Message);
            }
        }

        private static void LimparTemp(string TempPath)
        {
            try
            {
                // Remove arquivos
                var arquivos = Directory.GetFiles(TempPath);
                foreach (var arq in arquivos)
                {
                    try
                    {
                        // Files ending in .config in any letter case are kept, so "App.CONFIG"
                        // survives while "a.tmp" is deleted.
                        if (arq.EndsWith(".config", StringComparison.OrdinalIgnoreCase))
                            continue; // não apaga .config
                        File.Delete(arq);
                    }
                    catch
                    {
                        // A file that cannot be deleted is logged and skipped so the loop goes on
                        // with the rest.
                        GravarLog("Não foi possível excluir arquivo temporário: " + arq);
                    }
                }

                // Remove subpastas
                var subpastas = Directory.GetDirectories(TempPath);
                foreach (var pasta in subpastas)
                {
                    try
                    {
                        // The recursive flag removes each subfolder with its contents; without it
                        // a non-empty folder would throw and only be logged.
                        Directory.Delete(pasta, true);
                    }
                    catch
                    {
                        GravarLog("Não foi possível excluir pasta temporária: " + pasta);
                    }
                }
            }
            catch (Exception ex)
            {
                GravarLog("Erro ao limpar arquivos temporários: " + ex.Message);
            }
        }

        private static void GarantirPermissoes(string path)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(path);
                DirectorySecurity acl = di.GetAccessControl();
                // Adds an allow rule for the current account name that subfolders and files
                // inherit; rules already in the ACL stay in place.
                acl.AddAccessRule(new FileSystemAccessRule(
                    Environment.UserName, FileSystemRights.FullControl,
                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                    PropagationFlags.None, AccessControlType.Allow));
                di.SetAccessControl(acl);

                GravarLog("Permissões ajustadas para pasta: " + path);
            }
            catch (Exception ex)
            {
                GravarLog("Falha ao ajustar permissões da pasta: " + path + ". Erro: " + ex.Message);
            }
        }

        // ✅ Valida se é um XML válido
        private static void VerificarConfigValida(string caminhoConfig)
        {
            // Validation only checks that the file reads and parses as XML; the parsed document is
            // discarded, and any read or parse error goes to the catch, which overwrites the file.
            try
            {
                if (!File.Exists(caminhoConfig))
                {
                    GravarLog("Arquivo de configuração inexistente. Criando novo...");
                    // A missing file is written directly, with no parse attempt.
                    RecriarConfig(caminhoConfig);
                    return;
                }

                // Tenta validar lendo o arquivo como XML
                System.Xml.Linq.XDocument.Load(caminhoConfig);
            }
            catch (Exception ex)
            {
                GravarLog("Arquivo de configuração corrompido (" + caminhoConfig + "). Erro: " + ex.Message);
                RecriarConfig(caminhoConfig);
            }
        }

        // ✅ Recria o config
        private static void RecriarConfig(string caminhoConfig)
        {
            try
            {
                // The default declares only the supported runtime, so any other settings in a
                // replaced file are lost.
                string configPadrao = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<configuration>\r\n  <startup>\r\n    <supportedRuntime version=\"v4.0\" sku=\".NETFramework,Version=v4.8\" />\r\n  </startup>\r\n</configuration>";
                File.WriteAllText(caminhoConfig, configPadrao);
                GravarLog("Arquivo de configuração recriado com sucesso.");
            }
            catch (Exception ex)
            {
                GravarLog("Falha ao recriar arquivo de configuração: " + ex.Message);
            }
        }

        private static void GravarLog(string mensagem)
        {
            // Errors while logging are swallowed so GravarLog never throws out of the other
            // methods' catch blocks.
            try
            {
                string logFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs");
                Directory.CreateDirectory(logFolder);
                // One file per day, named log_ plus year, month and day, so a new file starts when
                // the date changes.
                string logFile = Path.Combine(logFolder, $"log_{DateTime.Now:yyyyMMdd}.txt");
                File.AppendAllText(logFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} - {mensagem}{Environment.NewLine}");
            }
            catch { }
        }
    }
}

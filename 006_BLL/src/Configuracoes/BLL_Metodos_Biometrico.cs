/*
 * Combines static WinForms and network helpers (IP parsing, ping, line drawing, grid styling,
 * digit filtering, base64 images) with instance methods that keep fingerprint device users,
 * device-to-entity links and attendance rows in MySQL through a DAL object. A clock-in goes
 * through AddRegistoEntrada. It resolves the entity and checks with Dia that a shift row exists
 * for that date. It then reads the shift start and end times and the tolerances, picks a TipoFicha
 * and inserts into Entidades_RegistoEntradaBio only if that entity has no row for that date.
 * Writing methods rebuild acessoDados.Parameters just before their command, so writes on one
 * instance must not interleave. Values concatenated into SQL go through Literal or EscaparTexto;
 * the rest travel as MySqlParameter values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BLL.Configuracoes
{
    /// <summary>
    /// Attendance and device helpers. The static members are UI and network utilities. The instance
    /// members read and write the fingerprint association, shift configuration and clock-in tables
    /// through acessoDados.
    /// </summary>
    public class BLL_Metodos_Biometrico
    {
        /// <summary>
        /// Being const, these string values are copied into every assembly that references them, so
        /// changing one requires rebuilding those assemblies too.
        /// </summary>
        public const string acx_Disconnect = "Disconnected";
        public const string acx_Connect = "Conncected";

        public static bool ValidateIP(string addrString)
        {
            IPAddress address;
            if (IPAddress.TryParse(addrString, out address))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Desenha uma linha no rodapé de um container (Controls)
        /// </summary>
        public static void DrawLineInFooter(Control control, Color color, int thickness)
        {
            // Using the full Height as both y values places the line along the bottom edge,
            // spanning x from 0 to Width.
            int y = control.Height;
            DrawLine(control, color, 0, y, control.Width, y, thickness);
        }

        /// <summary>
        /// Desenha uma linha em um container
        /// </summary>
        public static void DrawLine(Control control, Color color, int x, int y, int x1, int y1, int thickness)
        {
            // Graphics from CreateGraphics paints outside the control's Paint cycle, so the line
            // is erased by the next repaint of the control and must be drawn again after it.
            Graphics g = control.CreateGraphics();
            g.DrawLine(new Pen(color, thickness), x, y, x1, y1);
        }

        /// <summary>
        /// envia um ping para o equipamento.
        /// retorna verdadeiro quando o ping é bem sucedido.
        /// retorna falso quando o ping falha ou é acionado uma exceção
        /// </summary>
        public static bool PingTheDevice(string ipAdd)
        {
            // Every failure path, from bad address text to a ping error, collapses into false, so
            // callers cannot tell an invalid address from an unreachable device.
            try
            {
                // Parse throws on malformed or null text; the catch below turns that into false.
                IPAddress IpAddress = IPAddress.Parse(ipAdd);
                Ping pingSender = new Ping();

                // DontFragment keeps the small echo packet from being split on the way to the
                // device.
                PingOptions options = new PingOptions
                {
                    DontFragment = true
                };

                string data = "Test";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                // The timeout is in milliseconds: a device answering after 120 ms counts as a
                // failed ping.
                int timeout = 120;
                PingReply reply = pingSender.Send(IpAddress, timeout, buffer, options);

                // Any status other than Success, such as TimedOut or DestinationHostUnreachable,
                // yields false.
                if (reply.Status == IPStatus.Success)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// delimita os betwens com letras minusculas
        /// </summary>
        public static string SplitPascal(string text)
        {
            // The pattern is a zero-width position before each uppercase letter except at the
            // start of the string, so nothing is consumed and only text is inserted.
            Regex regex = new Regex("(?<!^)(?=[A-Z])");
            // Each match is empty, so every replacement is a single space at that position:
            // "SplitPascal" becomes "Split Pascal" and "IPAddress" becomes "I P Address".
            return regex.Replace(text, m => (m.Value.Length > 3 ? m.Value : m.Value.ToLower()) + " ");
        }

        /// <summary>
        /// Convert.FromBase64String throws FormatException for text that is not valid base64.
        /// Image.FromStream needs its stream to stay open for the image's lifetime, so the
        /// MemoryStream is left open here.
        /// </summary>
        public static Image StringToImage(string imageString)
        {
            //converte o texto em base64 para uma imagem
            byte[] array = Convert.FromBase64String(imageString);

            //converte uma sequencia de bytes em memoria para stream
            MemoryStream memoryStream = new MemoryStream(array);

            //cria uma imagem a partir da stream
            return Image.FromStream(memoryStream, true, true);
        }

        /// <summary>
        /// Builds the result by appending each digit of enteredString to actualString in order, and
        /// non-digits contribute nothing: input "12a3" with an empty start gives "123", and a start
        /// of "9" with input "12" gives "912".
        /// </summary>
        public static string IntegerValidation(char[] enteredString, string actualString)
        {
            foreach (var item in enteredString)
            {
                // Char.IsDigit accepts every Unicode decimal digit, so digits from other scripts
                // such as Arabic-Indic numerals are kept as well as '0' to '9'.
                if (Char.IsDigit(item))
                {
                    actualString = actualString + item.ToString();
                }
                else
                {
                    actualString.Replace(item, ' ');
                    actualString.Trim();
                }

            }

            return actualString;
        }

        /// <summary>
        /// Starts from an empty string so the text box ends up holding only the digits of its
        /// current text, in their original order.
        /// </summary>
        public static void ValidateInteger(TextBox tbx)
        {
            string actualString = string.Empty;
            char[] enteredString = tbx.Text.ToCharArray();

            tbx.Text = IntegerValidation(enteredString, actualString);
            // Assigning Text moves the caret to the start, so this puts it back at the end; a
            // digit typed in the middle of the text still leaves the caret at the end.
            tbx.Select(tbx.Text.Length, 0);
        }

        public static void ChangeGridProperties(DataGridView dgvMaster)
        {
            // The new Font is applied to every cell through DefaultCellStyle unless a column or
            // cell style overrides it.
            dgvMaster.DefaultCellStyle.Font = new Font("Tahoma", 8);
            dgvMaster.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvMaster.RowHeadersWidth = 10;
            dgvMaster.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvMaster.RowHeadersVisible = false;
            dgvMaster.RowTemplate.DefaultCellStyle.Padding = new Padding(5, 0, 10, 0);

            // Only the columns present at call time are locked, so columns created later, for
            // example by binding a new DataSource, keep their default resizable and editable
            // settings.
            foreach (DataGridViewColumn column in dgvMaster.Columns)
            {
                column.Resizable = DataGridViewTriState.False;
                column.ReadOnly = true;

            }
            // Columns cannot be resized, but users can still drag them into a different order.
            dgvMaster.AllowUserToOrderColumns = true;
            dgvMaster.BackgroundColor = SystemColors.Control;
            dgvMaster.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// Null passes through as null. Any other text goes through MySqlHelper.EscapeString, which
        /// backslash-escapes quotes and backslashes, so O'Neil becomes O\'Neil. The result is meant
        /// to sit between single quotes, which the callers add themselves.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        private static string Literal(string valor)
        {
            // Null turns into an empty string first, so "42" becomes '42' and null becomes ''.
            // When the column is numeric, MySQL converts the quoted text to a number for the
            // comparison, so '' compares as 0.
            return "'" + EscaparTexto(valor ?? string.Empty) + "'";
        }

        #region Metodos Biometrico
        /// <summary>
        /// Encrypts the password in AddUser before it is stored.
        /// </summary>
        DAL.Configuracao.DAL_criptografia dalCriptografia = new DAL.Configuracao.DAL_criptografia();
        /// <summary>
        /// Supplies the DataModificacao timestamp written by AddUser.
        /// </summary>
        DAL.Configuracao.DAL_suporte dalSuporte = new DAL.Configuracao.DAL_suporte();
        BindingSource dbd = new BindingSource();
        List<String> dbe = new List<String>();
        /// <summary>
        /// Every database read and write of this instance goes through this object, and its
        /// Parameters array is the state shared between building a command and executing it.
        /// </summary>
        DAL.Configuracao.DAL_create_BD acessoDados = new DAL.Configuracao.DAL_create_BD();

        /// <summary>
        /// Insert or update keyed by the enroll number. The modification time comes from dalSuporte and
        /// the password is stored after dalCriptografia.encriptacao. An empty Name stops before any database
        /// call.
        /// </summary>
        public bool AddUser(MODEL.Configuracao.UserInfo UserInfo)
        {
            try
            {
                // Only the exact empty string stops here: a null Name is not equal to "" and goes
                // on to the parameter setup.
                if (UserInfo.Name == "")
                    return acessoDados.msgErro("Deve inserir Nome");

                // acessoDados.Parameters is shared by every method of this instance, and each call
                // replaces it. Calls on the same instance must not overlap.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                // All four parameters are built before the existence check, because both the
                // INSERT and the UPDATE below use the same four names.
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@pIdativo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = UserInfo.EnrollNumber;

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@pNome", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = UserInfo.Name;

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@pData", MySql.Data.MySqlClient.MySqlDbType.DateTime);
                acessoDados.Parameters[2].Value = dalSuporte.data_E_hora_BD();

                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pPassword", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The stored Password is the output of encriptacao, so ListaUserBiometrico returns
                // it in that form, not as the typed text.
                acessoDados.Parameters[3].Value = dalCriptografia.encriptacao(UserInfo.Password);

                // The enroll number is turned into a quoted literal for this existence check, so
                // 17 is looked up as '17'. No row leads to the INSERT and an existing row leads to
                // the UPDATE, which makes the method an upsert keyed on idAtivoBiometrico.
                if (!acessoDados.LeituraBool("SELECT idAtivoBiometrico FROM Configuracoes_Fingerprint_AtivosBiometrico Where idAtivoBiometrico = " + Literal(Convert.ToString(UserInfo.EnrollNumber))))
                {
                    if (acessoDados.executarComandoParamentro("INSERT INTO Configuracoes_Fingerprint_AtivosBiometrico (idAtivoBiometrico, Nome, DataModificacao, Password) VALUES(@pIdativo, @pNome, @pData, @pPassword);", acessoDados.Parameters))
                    {
                        return true;
                    }
                }
                else
                {
                    if (acessoDados.executarComandoParamentro("UPDATE Configuracoes_Fingerprint_AtivosBiometrico SET nome = @pNome, DataModificacao = @pData, Password = @pPassword WHERE idAtivoBiometrico = @pIdativo", acessoDados.Parameters))
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }

            // A failed command or any exception ends here; the empty catch discards the exception,
            // so the caller sees only false.
            return false;
        }

        public bool AddEntidade(MODEL.Configuracao.UserInfo UserInfo, string Entidade)
        {
            try
            {
                // Same Name guard as AddUser; its result is returned straight to the caller
                // without touching the association table.
                if (UserInfo.Name == "")
                    return acessoDados.msgErro("Deve inserir Nome");
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@pIdativo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = UserInfo.EnrollNumber;

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@pIdEntidade", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = Entidade;
                
                // Together with the next check this keeps links one-to-one: a device that already
                // has an entity, or an entity that already has a device, blocks the insert with a
                // different message each.
                if (acessoDados.LeituraBool("SELECT IdEntidadeBio FROM Configuracoes_Fingerprint_EntidadesAssociadadsBio where IdAtivoBiometrico =  " + Literal(Convert.ToString(UserInfo.EnrollNumber))))
                {
                    // This branch only shows the message and falls through to return false.
                    MessageBox.Show("A Associação Biométrico já existente");
                    
                }
                else if (!acessoDados.LeituraBool("SELECT IdEntidadeBio FROM Configuracoes_Fingerprint_EntidadesAssociadadsBio where IdEntidadeBio =  " + Literal(Entidade)))
                {
                    
                    // True is returned only when this INSERT reports success, right after the
                    // confirmation message.
                    if (acessoDados.executarComandoParamentro("INSERT INTO Configuracoes_Fingerprint_EntidadesAssociadadsBio (IdAtivoBiometrico, IdEntidadeBio) VALUES(@pIdativo, @pIdEntidade);", acessoDados.Parameters))
                    {
                        MessageBox.Show("Associado com sucesso");
                        return true;
                    }
                }
                else
                    MessageBox.Show("Já existe - Biométrico Associado a esta Entidade");
            }
            catch
            {
            }
            return false;
        }

        public DataTable ListaUserLogin(MODEL.Configuracao.UserInfo UserInfo)
        {
            // Stays empty when the device has no link. The next check then runs with '' as the
            // entity id, which a numeric IdEntidade column compares as 0.
            string Entidade = "";
            if (!acessoDados.LeituraBool("SELECT IdEntidadeBio FROM Configuracoes_Fingerprint_EntidadesAssociadadsBio where IdAtivoBiometrico =  " + Literal(Convert.ToString(UserInfo.EnrollNumber))))
            {
                MessageBox.Show("O Biométrico Não está Associado a nenhuma Entidade, associe ele a uma.");
            }
            else
            {
                // Repeats the existence query to read the IdEntidadeBio value itself through
                // Leitura.
                Entidade = acessoDados.Leitura("SELECT IdEntidadeBio FROM Configuracoes_Fingerprint_EntidadesAssociadadsBio where IdAtivoBiometrico =  " + Literal(Convert.ToString(UserInfo.EnrollNumber)), "IdEntidadeBio");

            }

            // The entity list is returned only while the entity has no active configuration (Ativo
            // = 1). Otherwise a message is shown and null is returned, so callers must handle a
            // null table.
            if (!acessoDados.LeituraBool("select IdEntidade from Configuracoes_Fingerprint_ConfiguracaoBio where Ativo = 1 and IdEntidade =  " + Literal(Entidade)))
            {
                return acessoDados.retDadosTabela("select b.* from Configuracoes_Fingerprint_EntidadesAssociadadsBio as a inner join Entidades as  b on a.IdEntidadeBio = b.idEntidade where IdAtivoBiometrico = " + Literal(Entidade));
            }
            else
            {
                MessageBox.Show("Entidade já possui Configuração Efectiva");
            }

            return null;

        }

        /// <summary>
        /// The entity must already have an association row. The row linking this device to the
        /// entity is deleted.
        /// </summary>
        public bool RemoverEntidade(MODEL.Configuracao.UserInfo UserInfo, string Entidade)
        {
            // Same empty-Name guard as AddUser and AddEntidade, run before any parameter is built.
            try
            {
                if (UserInfo.Name == "")
                    return acessoDados.msgErro("Deve inserir Nome");

                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@pIdativo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = UserInfo.EnrollNumber;

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@pIdEntidade", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = Entidade;

                // The check looks only at the entity, but the DELETE matches both device and
                // entity. If the entity is linked to another device, the delete targets no row,
                // and the result depends on what executarComandoParamentro reports for that.
                if (acessoDados.LeituraBool("SELECT IdEntidadeBio FROM Configuracoes_Fingerprint_EntidadesAssociadadsBio where IdEntidadeBio =  " + Literal(Entidade)))
                {
                    if (acessoDados.executarComandoParamentro("DELETE FROM Configuracoes_Fingerprint_EntidadesAssociadadsBio WHERE IdAtivoBiometrico = @pIdativo AND IdEntidadeBio = @pIdEntidade;", acessoDados.Parameters))
                    {
                        MessageBox.Show("Associação removida com sucesso");
                        return true;
                    }
                }
                else
                    MessageBox.Show("Associação não Existe na base");
            }
            catch
            {
            }
            return false;
        }

        public DataTable ListaUserBiometrico()
        {
            // Returns every device user with the Password column exactly as AddUser stored it.
            return acessoDados.retDadosTabela("SELECT idAtivoBiometrico,Nome,	Password FROM Configuracoes_Fingerprint_AtivosBiometrico");
        }

        public DataTable ListaRegistoEntrada(string datainicia, string dadafinal)
        {
            // Both bounds are escaped and quoted by hand and BETWEEN includes both ends. The text
            // must match the stored date format (yyyy-MM-dd) for the range to compare as dates. No
            // ORDER BY is given, so row order is left to the server.
            return acessoDados.retDadosTabela("SELECT * FROM Entidades_RegistoEntradaBio where data BETWEEN '" + EscaparTexto(datainicia) + "' AND '" + EscaparTexto(dadafinal) + "'");
        }

        public DataTable ListaRegistoEntrada(string datainicia, string dadafinal,string IdEntidade)
        {
            // Same range as the two-argument overload but limited to one entity and sorted newest
            // first by dataHora.
            string query = "SELECT * FROM Entidades_RegistoEntradaBio where data BETWEEN '" + EscaparTexto(datainicia) + "' AND '" + EscaparTexto(dadafinal) + "' and IdEntidadeBio = " + Literal(IdEntidade) + "  ORDER BY dataHora DESC;";
            return acessoDados.retDadosTabela(query);
        }

        public DataTable ListaEntrada(string datainicia, string dadafinal)
        {
            // Reads Entidades_EntradaBio, the table written by AddRegistoFaltaManual, not the
            // Entidades_RegistoEntradaBio table used by the other overloads.
            return acessoDados.retDadosTabela("SELECT * FROM Entidades_EntradaBio where data BETWEEN '" + EscaparTexto(datainicia) + "' AND '" + EscaparTexto(dadafinal) + "'");
        }

        public DataTable dtTurno(string IdEntidade)
        {
            // Created up front so that an exception from the query still returns this empty table
            // rather than null.
            DataTable dt = new DataTable();
            try
            {
                // Joins the active configuration rows of one entity to their shift name and
                // department; an entity with several active rows yields several rows.
                string Query = "select b.nome AS Turno, c.Departamento, a.IdEntidadeBio from Configuracoes_Fingerprint_ConfiguracaoBio as a INNER JOIN Configuracoes_Turno as b on a.IdTurno = b.IdTurno INNER JOIN Configuracoes_Departamento as c on a.IdDepartamento = c.IdDepartamento where a.Ativo = 1 and a.IdEntidade = " + Literal(IdEntidade) + ";";
                dt = acessoDados.retDadosTabela(Query);
            }
            catch (Exception)
            {

            }
            return dt;
        }

        public DataTable RegistoBioEntidadesAuto()
        {
            // Unlike RegistoBioEntidades, an entity is listed only if it is linked to a device,
            // has an active configuration and is itself active. An entity with several active
            // configuration rows appears once per row.
            return acessoDados.retDadosTabela("SELECT b.* FROM Configuracoes_Fingerprint_EntidadesAssociadadsBio as a INNER JOIN Entidades as b on a.IdEntidadeBio = b.idEntidade INNER JOIN Configuracoes_Fingerprint_ConfiguracaoBio as c on a.IdEntidadeBio = c.IdEntidade where c.Ativo = 1 and b.Ativo = 1;");
        }

        public DataTable ListaRegistoEntradaManual()
        {
            // GROUP BY b.data gives one row per date; the IdEntidadeBio and NomeUtilizador shown
            // for a date come from one of the rows that share it.
            return acessoDados.retDadosTabela("select a.IdEntidadeBio, a.NomeUtilizador, b.data from Configuracoes_Fingerprint_EntidadesAssociadadsBio as a INNER JOIN Entidades_EntradaBio as b on a.IdEntidadeBio = b.IdEntidadeBio GROUP BY b.data");
        }
        /// <summary>
        /// retorna a entrada e entrada manual de um determinado dia
        /// </summary>
        public DataTable ListaRegistoEntradaManual(string data)
        {
            // The day text is escaped and compared to b.data as a quoted value, so it must be in
            // the stored date format to match any row.
            string Query = "select a.IdEntidadeBio, a.NomeUtilizador, b.* from Configuracoes_Fingerprint_EntidadesAssociadadsBio as a INNER JOIN Entidades_EntradaBio as b on a.IdEntidadeBio = b.IdEntidadeBio where b.data = '" + EscaparTexto(data) + "'";

            return acessoDados.retDadosTabela(Query);
        }

        public bool AddRegistoFaltaManual(MODEL.Configuracao.DTOentrada MachineInfo)
        {
            try
            {
                // Convert.ToDateTime parses DateTimeRecord with the current culture and throws on
                // unparseable text; the catch below absorbs that.
                string aDateTimeRecord = Convert.ToDateTime(MachineInfo.DateTimeRecord).ToString("HH:mm:ss");

                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@pIdEntidade", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // IndRegID is used directly as the entity id here, with no lookup through the
                // device association table.
                acessoDados.Parameters[0].Value = MachineInfo.IndRegID;

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@pData", MySql.Data.MySqlClient.MySqlDbType.Date);
                acessoDados.Parameters[1].Value = MachineInfo.DateOnlyRecord;

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@pDataHora", MySql.Data.MySqlClient.MySqlDbType.DateTime);
                acessoDados.Parameters[2].Value = Convert.ToDateTime(MachineInfo.DateTimeRecord);

                string Ficha = "";

                // The Falta row is written only when the entity has a configuration row for that
                // date; otherwise nothing is inserted.
                if (DiaVerf(MachineInfo.IndRegID.ToString(), MachineInfo.DateOnlyRecord))
                {
                    Ficha = "Falta";
                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                    acessoDados.Parameters[3].Value = Ficha;

                    // At most one Entidades_EntradaBio row per entity and date: an existing row
                    // skips the insert.
                    if (!acessoDados.LeituraBool("SELECT idEntradaBio FROM Entidades_EntradaBio Where IdEntidadeBio = " + MachineInfo.IndRegID.ToString() + " and data = " + Literal(MachineInfo.DateOnlyRecord)))
                    {
                        if (acessoDados.executarComandoParamentro("INSERT INTO Entidades_EntradaBio (IdEntidadeBio, data, dataHora, TipoFicha) VALUES(@pIdEntidade, @pData, @pDataHora, @pTipoFicha);", acessoDados.Parameters))
                        {
                            return true;
                        }
                    }
                }

            }
            catch
            {
            }
            // Returned on every path, including a skipped insert, a failed command or a swallowed
            // exception, so the result does not show whether a row was written.
            return true;
        }

        public bool AddRegistoFalta(MODEL.Configuracao.DTOentrada MachineInfo)
        {
            try
            {
                string Ficha = "";

                // IndRegID is taken here as the device enroll number and mapped to its linked
                // entity; with no link the value is compared to "" below and the method writes
                // nothing.
                string IdEntidade = acessoDados.Leitura("SELECT IdEntidadeBio FROM Configuracoes_Fingerprint_EntidadesAssociadadsBio where IdAtivoBiometrico =" + MachineInfo.IndRegID.ToString(), "IdEntidadeBio");

                string aDateTimeRecord = Convert.ToDateTime(MachineInfo.DateTimeRecord).ToString("HH:mm:ss");

                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@pIdativo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[0].Value = IdEntidade;

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@pData", MySql.Data.MySqlClient.MySqlDbType.Date);
                acessoDados.Parameters[1].Value = MachineInfo.DateOnlyRecord;

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@pDataHora", MySql.Data.MySqlClient.MySqlDbType.DateTime);
                acessoDados.Parameters[2].Value = Convert.ToDateTime(MachineInfo.DateTimeRecord);

                // All three gates must pass before the Falta insert: a linked entity, a shift row
                // for that date (Dia) and no existing attendance row for that entity and date.
                if (IdEntidade != "")
                {
                    if (Dia(IdEntidade, MachineInfo.DateOnlyRecord))
                    {
                        Ficha = "Falta";
                        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                        acessoDados.Parameters[3].Value = Ficha;

                        if (!acessoDados.LeituraBool("SELECT idRegistoEntradaBio FROM Entidades_RegistoEntradaBio Where IdEntidadeBio = " + Literal(IdEntidade) + " and data = " + Literal(MachineInfo.DateOnlyRecord)))
                        {
                            // This narrower lookup for a Falta row runs only after the broader
                            // lookup has found no row at all for that entity and date.
                            if (!acessoDados.LeituraBool("SELECT idRegistoEntradaBio FROM Entidades_RegistoEntradaBio Where TipoFicha = '" + Ficha + "' and IdEntidadeBio = " + Literal(IdEntidade) + " and data = " + Literal(MachineInfo.DateOnlyRecord)))
                            {
                                if (acessoDados.executarComandoParamentro("INSERT INTO Entidades_RegistoEntradaBio (IdEntidadeBio, data, dataHora, TipoFicha) VALUES(@pIdativo, @pData, @pDataHora, @pTipoFicha);", acessoDados.Parameters))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }

            }
            catch
            {
            }
            // As in AddRegistoFaltaManual, true is returned whatever happened, including swallowed
            // exceptions.
            return true;
        }

        /// <summary>
        /// Returns the TipoFicha of the row for that entity and date, read through acessoDados.Leitura.
        /// </summary>
        public string EstadoFunc(int id, string data_)
        {
            // The id goes in as a bare integer and the date as escaped quoted text, so the date
            // must match the stored format.
            return acessoDados.Leitura("Select TipoFicha from Entidades_RegistoEntradaBio where IdEntidadeBio = " + id.ToString() + " and data = '" + EscaparTexto(data_) + "'", "TipoFicha");
        }

        public bool AddRegistoEntrada(MODEL.Configuracao.DTOentrada MachineInfo, int tipo)
        {
            string IdEntidade = "";

            // tipo 0 means IndRegID is a device enroll number, resolved to its linked entity; any
            // other tipo treats IndRegID as the entity id itself.
            if (tipo == 0)
                IdEntidade = acessoDados.Leitura("SELECT IdEntidadeBio FROM Configuracoes_Fingerprint_EntidadesAssociadadsBio where IdAtivoBiometrico =" + MachineInfo.IndRegID.ToString(), "IdEntidadeBio");
            else
                IdEntidade = MachineInfo.IndRegID.ToString();

            // Only the time of day is kept. Convert.ToDateTime on "HH:mm:ss" text, like on the
            // Entrada and Saida strings, yields today's date with that time, so the comparisons
            // below compare times of day only.
            string aDateTimeRecord = Convert.ToDateTime(MachineInfo.DateTimeRecord).ToString("HH:mm:ss");

            acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
            acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@pIdativo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            acessoDados.Parameters[0].Value = IdEntidade;

            acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@pData", MySql.Data.MySqlClient.MySqlDbType.Date);
            acessoDados.Parameters[1].Value = MachineInfo.DateOnlyRecord;

            acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@pDataHora", MySql.Data.MySqlClient.MySqlDbType.DateTime);
            acessoDados.Parameters[2].Value = Convert.ToDateTime(MachineInfo.DateTimeRecord);

            // Placeholder parameters keep the six-element array free of null entries until a
            // branch below sets the real TipoFicha and time values.
            acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter();
            acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter();
            acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter();

            string Ficha = "";

            if (IdEntidade != "")
            {
                if (Dia(IdEntidade, MachineInfo.DateOnlyRecord))
                {
                    // Shift start and end come back as "HH:mm:ss" text for that date. Tolerancia
                    // is in minutes, added through AddMinutes, while pFaltaTolerancia is later
                    // compared with an hour of the day.
                    string pSaida = Saida(IdEntidade, MachineInfo.DateOnlyRecord);
                    string pEntrada = Entrada(IdEntidade, MachineInfo.DateOnlyRecord);
                    int Tolerancia = EntradaTolerancia(IdEntidade);
                    int pFaltaTolerancia = FaltaTolerancia(IdEntidade);

                    // The array is rebuilt after the helper reads above, so the insert uses this
                    // array whatever those reads did to acessoDados.Parameters.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@pIdativo", MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = IdEntidade };
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@pData", MySql.Data.MySqlClient.MySqlDbType.Date) { Value = MachineInfo.DateOnlyRecord };
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@pDataHora", MySql.Data.MySqlClient.MySqlDbType.DateTime) { Value = Convert.ToDateTime(MachineInfo.DateTimeRecord) };
                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter();
                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter();
                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter();

                    // A punch at or before start plus tolerance counts as Entrada, with both time
                    // columns set to the punch time. With start 08:00 and tolerance 15, a punch at
                    // 08:10 is within 08:15 and is stored as Entrada with 08:10.
                    if (Convert.ToDateTime(pEntrada).AddMinutes(Tolerancia) >= Convert.ToDateTime(aDateTimeRecord))
                    {
                        Ficha = "Entrada";
                        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                        acessoDados.Parameters[3].Value = Ficha;
                        acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@pTiempoTrabalho", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[4].Value = TimeSpan.Parse(aDateTimeRecord);
                        acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@pTempoFalta", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[5].Value = TimeSpan.Parse(aDateTimeRecord);
                    }
                    else if (Convert.ToDateTime(pEntrada).AddMinutes(Tolerancia) < Convert.ToDateTime(aDateTimeRecord))
                    {
                        // A late punch whose hour has reached FaltaTolerancia goes to the
                        // Falta/ExpBio choice; a FaltaTolerancia of 0 or less never takes this
                        // branch. Example: threshold 10, punch 10:30, hour 10 ≥ 10.
                        if (pFaltaTolerancia > 0 && Convert.ToDateTime(aDateTimeRecord).Hour >= pFaltaTolerancia)
                        {
                            TimeSpan EaDateTimeRecord = TimeSpan.Parse(pSaida);
                            TimeSpan pEntradaTime = TimeSpan.Parse(pEntrada);
                            TimeSpan aDateTimeRecordTime = TimeSpan.Parse(aDateTimeRecord);

                            // VerificarChegada looks for an earlier Saida or Entrada row for
                            // MachineInfo's IndRegID and date. With neither, the punch is a Falta:
                            // shift 08:00 to 17:00 stores tempoTrabalho 17:00 and tempoFalta
                            // 09:00.
                            if (!VerificarChegada(MachineInfo, "Saida") && !VerificarChegada(MachineInfo, "Entrada"))
                            {
                                Ficha = "Falta";
                                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                                acessoDados.Parameters[3].Value = Ficha;
                                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@pTiempoTrabalho", MySql.Data.MySqlClient.MySqlDbType.Time);
                                acessoDados.Parameters[4].Value = TimeSpan.Parse(pSaida);
                                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@pTempoFalta", MySql.Data.MySqlClient.MySqlDbType.Time);
                                acessoDados.Parameters[5].Value = (EaDateTimeRecord - pEntradaTime);
                            }
                            else
                            {
                                // With an earlier Entrada or Saida that day, ExpBio stores punch
                                // minus shift end in both columns. This is negative before the
                                // end, e.g. punch 12:00 against end 17:00 gives -05:00.
                                Ficha = "ExpBio";
                                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                                acessoDados.Parameters[3].Value = Ficha;
                                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@pTiempoTrabalho", MySql.Data.MySqlClient.MySqlDbType.Time);
                                acessoDados.Parameters[4].Value = (aDateTimeRecordTime - EaDateTimeRecord);
                                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@pTempoFalta", MySql.Data.MySqlClient.MySqlDbType.Time);
                                acessoDados.Parameters[5].Value = (aDateTimeRecordTime - EaDateTimeRecord);
                            }
                        }
                        else
                        {
                            // Late punches before the FaltaTolerancia hour reach this branch.
                            // Without earlier rows they become Saida with punch minus start, so
                            // 09:00 against 08:00 stores 01:00; with earlier rows they become
                            // ExpBio measured from shift end.
                            TimeSpan pEntradaTime = TimeSpan.Parse(pEntrada);
                            TimeSpan aDateTimeRecordTime = TimeSpan.Parse(aDateTimeRecord);
                            TimeSpan pSaidaTime = TimeSpan.Parse(pSaida);

                            if (!VerificarChegada(MachineInfo, "Saida") && !VerificarChegada(MachineInfo, "Entrada"))
                            {
                                Ficha = "Saida";
                                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                                acessoDados.Parameters[3].Value = Ficha;
                                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@pTiempoTrabalho", MySql.Data.MySqlClient.MySqlDbType.Time);
                                acessoDados.Parameters[4].Value = (aDateTimeRecordTime - pEntradaTime);
                                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@pTempoFalta", MySql.Data.MySqlClient.MySqlDbType.Time);
                                acessoDados.Parameters[5].Value = (aDateTimeRecordTime - pEntradaTime);
                            }
                            else
                            {
                                Ficha = "ExpBio";
                                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                                acessoDados.Parameters[3].Value = Ficha;
                                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@pTiempoTrabalho", MySql.Data.MySqlClient.MySqlDbType.Time);
                                acessoDados.Parameters[4].Value = (aDateTimeRecordTime - pSaidaTime);
                                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@pTempoFalta", MySql.Data.MySqlClient.MySqlDbType.Time);
                                acessoDados.Parameters[5].Value = (aDateTimeRecordTime - pSaidaTime);
                            }
                        }
                    }
                    else if (Convert.ToDateTime(pSaida) <= Convert.ToDateTime(aDateTimeRecord))
                    {
                        TimeSpan pSaidaTime = TimeSpan.Parse(pSaida);
                        TimeSpan aDateTimeRecordTime = TimeSpan.Parse(aDateTimeRecord);

                        Ficha = "ExpBio";
                        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                        acessoDados.Parameters[3].Value = Ficha;
                        acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@pTiempoTrabalho", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[4].Value = (aDateTimeRecordTime - pSaidaTime);
                        acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@pTempoFalta", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[5].Value = (aDateTimeRecordTime - pSaidaTime);

                        if (!VerificarChegada(MachineInfo, "Saida") && !VerificarChegada(MachineInfo, "Entrada"))
                        {
                            TimeSpan pEntradaTime = TimeSpan.Parse(pEntrada);
                            Ficha = "Falta";
                            acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                            acessoDados.Parameters[3].Value = Ficha;
                            acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@pTiempoTrabalho", MySql.Data.MySqlClient.MySqlDbType.Time);
                            acessoDados.Parameters[4].Value = TimeSpan.Parse(pSaida);
                            acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@pTempoFalta", MySql.Data.MySqlClient.MySqlDbType.Time);
                            acessoDados.Parameters[5].Value = (pSaidaTime - pEntradaTime);
                        }
                    }
                    else if (Convert.ToDateTime(pEntrada) < Convert.ToDateTime(aDateTimeRecord))
                    {
                        TimeSpan pSaidaTime = TimeSpan.Parse(pSaida);
                        TimeSpan pEntradaTime = TimeSpan.Parse(pEntrada);

                        Ficha = "Falta";
                        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                        acessoDados.Parameters[3].Value = Ficha;
                        acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@pTiempoTrabalho", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[4].Value = TimeSpan.Parse(pSaida);
                        acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@pTempoFalta", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[5].Value = (pSaidaTime - pEntradaTime);
                    }

                    // Only the first row per entity and date is inserted, whatever TipoFicha was
                    // chosen; later punches that day are classified but not written.
                    if (!acessoDados.LeituraBool("SELECT idRegistoEntradaBio FROM Entidades_RegistoEntradaBio Where IdEntidadeBio = " + Literal(IdEntidade) + " and data = " + Literal(MachineInfo.DateOnlyRecord)))
                    {
                        if (!acessoDados.LeituraBool("SELECT idRegistoEntradaBio FROM Entidades_RegistoEntradaBio Where TipoFicha = '" + Ficha + "' and IdEntidadeBio = " + Literal(IdEntidade) + " and data = " + Literal(MachineInfo.DateOnlyRecord)))
                        {
                            if (acessoDados.executarComandoParamentro("INSERT INTO Entidades_RegistoEntradaBio (IdEntidadeBio, data, dataHora, TipoFicha, tempoTrabalho, tempoFalta) VALUES(@pIdativo, @pData, @pDataHora, @pTipoFicha, @pTiempoTrabalho, @pTempoFalta);", acessoDados.Parameters))
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            // Returned on every path, including no linked entity, no shift row for the date or a
            // skipped insert. Parse errors from Convert.ToDateTime or TimeSpan.Parse are not
            // caught and reach the caller.
            return true;
        }

        private bool VerificarChegada(MODEL.Configuracao.DTOentrada entrada, string tipoFicha)
        {
            // Checks whether a row with the given TipoFicha already exists for entrada.IndRegID on
            // entrada.DateOnlyRecord; the id is concatenated as a bare number.
            return acessoDados.LeituraBool("SELECT idRegistoEntradaBio FROM Entidades_RegistoEntradaBio Where TipoFicha = " + Literal(tipoFicha) + " and IdEntidadeBio = " + entrada.IndRegID.ToString() + " and data = " + Literal(entrada.DateOnlyRecord));
        }

        public bool AddRegistoEntradaManual(MODEL.Configuracao.DTOentrada MachineInfo)
        {
            // Time-of-day text, compared below against the shift times through Convert.ToDateTime
            // as in AddRegistoEntrada.
            string aDateTimeRecord = Convert.ToDateTime(MachineInfo.DateTimeRecord).ToString("HH:mm:ss");
            // Seven slots: indexes 3 to 5 are filled by the classification branches and index 6 by
            // the link to the EntradaBio row.
            acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
            acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@pIdEntidade", MySql.Data.MySqlClient.MySqlDbType.Int32);
            acessoDados.Parameters[0].Value = MachineInfo.IndRegID;

            acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@pData", MySql.Data.MySqlClient.MySqlDbType.Date);
            acessoDados.Parameters[1].Value = MachineInfo.DateOnlyRecord;

            acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@pDataHora", MySql.Data.MySqlClient.MySqlDbType.DateTime);
            acessoDados.Parameters[2].Value = Convert.ToDateTime(MachineInfo.DateTimeRecord);

            string Ficha = "";
            // IndRegID is the entity id here; no device lookup is made.
            string IdEntidade = MachineInfo.IndRegID.ToString();

            if (IdEntidade != "")
            {
                if (Dia(IdEntidade, MachineInfo.DateOnlyRecord))
                {
                    string pSaida = Saida(IdEntidade, MachineInfo.DateOnlyRecord);
                    string pEntrada = Entrada(IdEntidade, MachineInfo.DateOnlyRecord);

                    // A punch at or before start, while also before end, is Entrada. Because this
                    // if stands apart from the chain below and that chain's tests contradict it,
                    // an Entrada choice is never overwritten.
                    if ((Convert.ToDateTime(pSaida) > Convert.ToDateTime(aDateTimeRecord)) &&
                        (Convert.ToDateTime(pEntrada) >= Convert.ToDateTime(aDateTimeRecord)))
                    {
                        Ficha = "Entrada";
                        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                        acessoDados.Parameters[3].Value = Ficha;
                        acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@pTiempoTrabalho", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[4].Value = TimeSpan.Parse(aDateTimeRecord);
                        acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@pTempoFalta", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[5].Value = TimeSpan.Parse(aDateTimeRecord);
                    }
                    // Between start and end the punch is Saida with punch minus start, so start
                    // 08:00 and punch 12:30 store 04:30 in both time columns.
                    if ((Convert.ToDateTime(pSaida) > Convert.ToDateTime(aDateTimeRecord)) &&
    (Convert.ToDateTime(pEntrada) < Convert.ToDateTime(aDateTimeRecord)))
                    {
                        TimeSpan pEntradaTime = TimeSpan.Parse(pEntrada);
                        TimeSpan aDateTimeRecordTime = TimeSpan.Parse(aDateTimeRecord);

                        Ficha = "Saida";
                        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                        acessoDados.Parameters[3].Value = Ficha;
                        acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@pTiempoTrabalho", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[4].Value = (aDateTimeRecordTime - pEntradaTime);
                        acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@pTempoFalta", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[5].Value = (aDateTimeRecordTime - pEntradaTime);
                    }
                    else if (Convert.ToDateTime(pSaida) <= Convert.ToDateTime(aDateTimeRecord))
                    {
                        TimeSpan pSaidaTime = TimeSpan.Parse(pSaida);
                        TimeSpan aDateTimeRecordTime = TimeSpan.Parse(aDateTimeRecord);

                        Ficha = "ExpBio";
                        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                        acessoDados.Parameters[3].Value = Ficha;
                        acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@pTiempoTrabalho", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[4].Value = (aDateTimeRecordTime - pSaidaTime);
                        acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@pTempoFalta", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[5].Value = (aDateTimeRecordTime - pSaidaTime);
                    }
                    else if (Convert.ToDateTime(pEntrada) < Convert.ToDateTime(aDateTimeRecord))
                    {
                        Ficha = "Falta";
                        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@pTipoFicha", MySql.Data.MySqlClient.MySqlDbType.Enum);
                        acessoDados.Parameters[3].Value = Ficha;
                        acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@pTiempoTrabalho", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[4].Value = TimeSpan.Parse(pSaida);
                        acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@pTempoFalta", MySql.Data.MySqlClient.MySqlDbType.Time);
                        acessoDados.Parameters[5].Value = TimeSpan.Parse(pSaida);
                    }

                    // Stores in IdRegistoEntradaBio the id of the Entidades_EntradaBio row for the
                    // same entity and date, as returned by LeituraInt.
                    acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("@pIdRegEntradaBio", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[6].Value = acessoDados.LeituraInt("SELECT idEntradaBio FROM Entidades_EntradaBio Where IdEntidadeBio = " + MachineInfo.IndRegID.ToString() + " and data = " + Literal(MachineInfo.DateOnlyRecord), "@pIdRegEntradaBio");

                    // Unlike AddRegistoEntrada, no check for an existing row is made, so each call
                    // inserts another row for that entity and date.
                    if (acessoDados.executarComandoParamentro("INSERT INTO Entidades_RegistoEntradaBio (IdEntidadeBio, data, dataHora, TipoFicha, tempoTrabalho, tempoFalta, IdRegistoEntradaBio) VALUES(@pIdEntidade, @pData, @pDataHora, @pTipoFicha, @pTiempoTrabalho, @pTempoFalta, @pIdRegEntradaBio);", acessoDados.Parameters))
                    {
                        return true;
                    }
                }
            }

            // True on every path; there is no try block, so date or time parse errors reach the
            // caller.
            return true;
        }

        /// <summary>
        /// Retorna a hora de saida do dia de determinada entidade
        /// SELECT horaSaida FROM Configuracoes_Fingerprint_ConfiguracaoBio where IdEntidade = IDENTIDADE && data_ = data
        /// </summary>
        public string Saida(string IDENTIDADE, string data)
        {
            // The incoming date is parsed with the current culture and rewritten as yyyy-MM-dd so
            // it matches the data_ column textually.
            string aData = Convert.ToDateTime(data).ToString("yyyy-MM-dd");
            // The stored horaSaida is parsed and rewritten as "HH:mm:ss", so "17:00" comes back as
            // "17:00:00", the form that TimeSpan.Parse in the callers reads. Text that cannot be
            // parsed throws FormatException.
            string hora = Convert.ToDateTime(acessoDados.Leitura("SELECT horaSaida FROM Configuracoes_Fingerprint_ConfiguracaoBio where IdEntidade= " + Literal(IDENTIDADE) + " and data_= '" + aData + "';", "horaSaida")).ToString("HH:mm:ss");
            return hora;
        }

        public DataTable RegistoBioEntidades()
        {
            // Lists every active entity linked to a device, whether or not it has a shift
            // configuration; compare RegistoBioEntidadesAuto.
            return acessoDados.retDadosTabela("SELECT b.* FROM Configuracoes_Fingerprint_EntidadesAssociadadsBio as a INNER JOIN Entidades as b on a.IdEntidadeBio = b.idEntidade WHERE b.Ativo = 1;");
        }

        public bool verificarEntradaManual(int idEntidade, string data_)
        {
            // Same lookup as Dia, but the date is only escaped, not normalized, so data_ must
            // already be in yyyy-MM-dd form to match.
            return acessoDados.LeituraBool("select IdEntidade from Configuracoes_Fingerprint_ConfiguracaoBio where IdEntidade= " + idEntidade.ToString() + " and data_ = '" + EscaparTexto(data_) + "';");
        }

        public List<int> RegistoManualEntidades()
        {
            List<int> l = new List<int>();
            l.Clear();

            DataTable da = new DataTable();
            // Starts from the distinct entity ids that have an active configuration.
            da = BuscarFuncionarioProcessamentoDeSalario();

            for (int i = 0; i < da.Rows.Count; i++)
            {
                // One query per entity: an id is kept only if that entity has no
                // Entidades_EntradaBio row on any date. Convert.ToInt32 throws if an IdEntidade
                // value is not numeric.
                if (!acessoDados.LeituraBool("Select IdEntidadeBio from Entidades_EntradaBio where IdEntidadeBio =" + da.Rows[i]["IdEntidade"].ToString() + " "))
                    l.Add(Convert.ToInt32(da.Rows[i]["IdEntidade"].ToString()));
            }

            return l;
        }

        public DataTable BuscarFuncionarioProcessamentoDeSalario()
        {
            // The configuration table is queried by entity and date elsewhere in this class, so an
            // entity can have several rows; DISTINCT returns each id once.
            return acessoDados.retDadosTabela("SELECT DISTINCT IdEntidade from Configuracoes_Fingerprint_ConfiguracaoBio where Ativo = 1 ");
        }

        /// <summary>
        /// Retorna a data de ou funcionamento da entidade de determinado registo
        /// </summary>
        public string RegistoBioData(string IDENTIDADE)
        {
            // If the configuration row gives a non-empty data value, the same query runs again to
            // return it. Otherwise the entity's DataCadastro from Entidades is returned instead.
            if (acessoDados.Leitura("SELECT data FROM Configuracoes_Fingerprint_ConfiguracaoBio where IdEntidade = " + Literal(IDENTIDADE), "data") != "")
                return acessoDados.Leitura("SELECT data FROM Configuracoes_Fingerprint_ConfiguracaoBio where IdEntidade = " + Literal(IDENTIDADE), "data");
            else
                return acessoDados.Leitura("SELECT DataCadastro FROM Entidades where IdEntidade = " + Literal(IDENTIDADE), "DataCadastro");
        }

        /// <summary>
        /// Retorna a hora de entrada do dia de determinada entidade
        /// SELECT horaEntrada FROM Configuracoes_Fingerprint_ConfiguracaoBio where IdEntidade = IDENTIDADE && data_ = data
        /// </summary>
        public string Entrada(string IDENTIDADE, string data)
        {
            // Normalizes the date to yyyy-MM-dd exactly as Saida does, so both reads hit the same
            // configuration row.
            string aData = Convert.ToDateTime(data).ToString("yyyy-MM-dd");
            // horaEntrada is reformatted to "HH:mm:ss" ("08:00" becomes "08:00:00") so
            // AddRegistoEntrada can add Tolerancia minutes and parse it as a TimeSpan.
            string hora = Convert.ToDateTime(acessoDados.Leitura("SELECT horaEntrada FROM Configuracoes_Fingerprint_ConfiguracaoBio where IdEntidade= " + Literal(IDENTIDADE) + " and data_= '" + aData + "';", "horaEntrada")).ToString("HH:mm:ss");
            return hora;
        }

        public int EntradaTolerancia(string IDENTIDADE)
        {
            // Read only from an active configuration row and used in AddRegistoEntrada as minutes:
            // 15 moves the Entrada limit from 08:00 to 08:15.
            return acessoDados.LeituraInt("SELECT ToleranciaAtraso FROM Configuracoes_Fingerprint_ConfiguracaoBio where Ativo = 1 and IdEntidade= " + Literal(IDENTIDADE), "ToleranciaAtraso");
        }

        public int FaltaTolerancia(string IDENTIDADE)
        {
            // Compared in AddRegistoEntrada with the hour of the punch, so 10 sends late punches
            // from 10:00 onward to the Falta/ExpBio choice; 0 turns that choice off.
            return acessoDados.LeituraInt("SELECT FaltaMarkTolerance FROM Configuracoes_Fingerprint_ConfiguracaoBio where Ativo = 1 and IdEntidade= " + Literal(IDENTIDADE), "FaltaMarkTolerance");
        }

        public bool Dia(string IDENTIDADE, string Data)
        {
            // Gates every attendance write in this class: without a configuration row for the
            // entity on that normalized date, AddRegistoFalta, AddRegistoEntrada and
            // AddRegistoEntradaManual insert nothing.
            string aData = Convert.ToDateTime(Data).ToString("yyyy-MM-dd");
            return acessoDados.LeituraBool("select IdEntidade from Configuracoes_Fingerprint_ConfiguracaoBio where IdEntidade= " + Literal(IDENTIDADE) + " and data_= '" + aData + "';");
        }

        public bool DiaVerf(string IDENTIDADE, string data_)
        {
            // Runs the same query as Dia; AddRegistoFaltaManual uses this one to gate its Falta
            // insert.
            string aData = Convert.ToDateTime(data_).ToString("yyyy-MM-dd");
            return acessoDados.LeituraBool("select IdEntidade from Configuracoes_Fingerprint_ConfiguracaoBio where IdEntidade= " + Literal(IDENTIDADE) + " and data_= '" + aData + "';");
        }

        #endregion

    }
}

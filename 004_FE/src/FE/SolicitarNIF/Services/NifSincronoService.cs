/*
 * Synchronous and asynchronous client for a taxpayer lookup REST service. The constructor picks a
 * base address from a configuration flag, passes it through FeEndpoints.Endereco, and builds one
 * HttpClient with a JSON Accept header and Basic credentials that Obter, ObterContribuinteAsync
 * and Listar all share. Each call builds a query URL under the base address, reads the body as
 * text, turns a non-success status into an exception carrying that body, and deserializes with
 * Newtonsoft.Json. Dispose releases the shared client.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using FE.SolicitarNIF.Models;

namespace FE.SolicitarNIF.Services
{
    public class NifSincronoService : IDisposable
    {
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Starts empty and is overwritten in the constructor, where readonly fields may still be
        /// assigned.
        /// </summary>
        private readonly string BASE_URL = "";

        public NifSincronoService(string username, string password)
        {
            try
            {
                // Which of the two addresses is used depends only on the TESTE flag read through
                // the static config_BLL.
                BASE_URL = !config_BLL.Bool("TESTE") ? "https://sifphml.minfin.gov.ao/sigt/contribuinte/consultarNIF/v5" : "https://sifp.minfin.gov.ao/sigt/contribuinte/consultarNIF/v5";
                BASE_URL = FE.FiscalElectronic.FeEndpoints.Endereco(BASE_URL);

                // forçar TLS 1.2
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                // The protocol setting just above goes through ServicePointManager, which is
                // process-wide, so it applies beyond this client.
                _httpClient = new HttpClient();
                _httpClient.DefaultRequestHeaders.Clear();
                _httpClient.DefaultRequestHeaders.Accept.Add(
                    new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                // Credentials are joined as user:password and ASCII-encoded, so non-ASCII
                // characters become '?'; user "u" with password "p" gives the header value "Basic
                // dTpw".
                var byteArray = Encoding.ASCII.GetBytes($"{username}:{password}");
                _httpClient.DefaultRequestHeaders.Authorization =
                    new System.Net.Http.Headers.AuthenticationHeaderValue(
                        "Basic",
                        Convert.ToBase64String(byteArray));
            }
            catch { }
        }
        /// <summary>
        /// Static, so it is initialized before any constructor runs even though it is declared
        /// after the constructor.
        /// </summary>
        private readonly static global::BLL.Configuracao.config_BLL config_BLL = new global::BLL.Configuracao.config_BLL();
        /// <summary>
        /// Chamada síncrona ao endpoint /obter
        /// </summary>
        public ObterContribuinteResponse Obter(string tipoDocumento, string numeroDocumento)
        {
            try
            {
                // EscapeDataString percent-encodes each value, e.g. a space becomes %20 and '&'
                // becomes %26, so a value cannot split the query; a null argument throws
                // ArgumentNullException.
                string url =
                    $"{BASE_URL}/obter?tipoDocumento={Uri.EscapeDataString(tipoDocumento)}&numeroDocumento={Uri.EscapeDataString(numeroDocumento)}";

                // Blocks the calling thread on the async call; the body is read before the status
                // check so it can go into the error message.
                var response = _httpClient.GetAsync(url).GetAwaiter().GetResult();
                var conteudo = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception(
                        $"Erro HTTP {(int)response.StatusCode} - {response.ReasonPhrase}\n" +
                        $"Resposta API: {conteudo}");
                }

                // Deserializa a resposta da API
                var result = JsonConvert.DeserializeObject<ObterContribuinteResponse>(conteudo);

                if (result == null)
                    throw new Exception("Resposta da API veio vazia ou em formato inesperado.");

                return result;
            }
            catch (HttpRequestException ex)
            {
                throw new Exception("Falha ao chamar serviço NIF: " + ex.Message, ex);
            }
            catch (JsonException jex)
            {
                throw new Exception("Falha ao desserializar resposta JSON da API: " + jex.Message, jex);
            }
            catch (Exception ex)
            {
                // This catch also receives the exceptions thrown inside the try for a bad status
                // or a null result, so those reach the caller wrapped, with "Erro desconhecido"
                // prefixed to their message.
                throw new Exception("Erro desconhecido ao consultar NIF: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Obtém o contribuinte de forma assíncrona.
        /// </summary>
        public async Task<ObterContribuinteResponse> ObterContribuinteAsync(string tipoDocumento, string numeroDocumento)
        {
            try
            {
                string url = $"{BASE_URL}/obter" +
                             $"?tipoDocumento={Uri.EscapeDataString(tipoDocumento)}" +
                             $"&numeroDocumento={Uri.EscapeDataString(numeroDocumento)}";

                // The using disposes the response once the body has been read, whether the block
                // returns or throws.
                using (var response = await _httpClient.GetAsync(url))
                {
                    var conteudo = await response.Content.ReadAsStringAsync();

                    if (!response.IsSuccessStatusCode)
                    {
                        throw new Exception(
                            $"Erro HTTP {(int)response.StatusCode} - {response.ReasonPhrase}\n" +
                            $"Resposta API: {conteudo}");
                    }

                    var result = JsonConvert.DeserializeObject<ObterContribuinteResponse>(conteudo);

                    if (result == null)
                        throw new Exception("Resposta da API veio vazia ou em formato inesperado.");

                    return result;
                }
            }
            catch (TaskCanceledException ex)
            {
                // HttpClient reports its timeout as TaskCanceledException, hence the separate
                // message; any other cancellation lands here as well.
                throw new Exception("Timeout ao comunicar com a API do NIF (demora excessiva).", ex);
            }
            catch (HttpRequestException ex)
            {
                // There is no general catch here, so status and empty-result errors, and an
                // ArgumentNullException from a null parameter, reach the caller unwrapped.
                throw new Exception("Falha de comunicação com o serviço NIF.", ex);
            }
            catch (JsonException ex)
            {
                throw new Exception("Erro ao processar resposta JSON da API.", ex);
            }

        }


        /// <summary>
        /// Listar os contribuintes num intervalo de datas.
        /// </summary>
        public ContribuinteListaResponse Listar(DateTime dataInicio, DateTime dataFim)
        {
            try
            {
                // Dates are formatted as year-month-day with no time part, so the time of day of
                // both arguments is dropped.
                string url = $"{BASE_URL}/listar" +
                             $"?dataInicio={dataInicio:yyyy-MM-dd}" +
                             $"&dataFim={dataFim:yyyy-MM-dd}";

                var response = _httpClient.GetAsync(url).GetAwaiter().GetResult();
                var conteudo = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception(
                        $"Erro HTTP {(int)response.StatusCode} - {response.ReasonPhrase}\n" +
                        $"Resposta API: {conteudo}");
                }

                // 🔥 Usa o JsonConvert para deserializar
                var result = JsonConvert.DeserializeObject<ContribuinteListaResponse>(conteudo);

                // Stricter than Obter: a response whose list key is absent or null is rejected
                // too, while an empty list is returned as is.
                if (result == null || result.ListarContribuinte == null)
                    throw new Exception("Resposta da API veio vazia ou em formato inesperado.");

                return result;
            }
            catch (HttpRequestException ex)
            {
                throw new Exception("Falha ao chamar serviço NIF: " + ex.Message, ex);
            }
            catch (JsonException jex)
            {
                throw new Exception("Falha ao desserializar resposta JSON da API: " + jex.Message, jex);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro desconhecido ao consultar NIF: " + ex.Message, ex);
            }
        }


        public void Dispose()
        {
            // Null-conditional because the constructor's catch can leave _httpClient unassigned.
            _httpClient?.Dispose();
        }
    }
}

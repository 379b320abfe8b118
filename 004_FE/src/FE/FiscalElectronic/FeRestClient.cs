/*
 * Sends JSON requests to the e-invoicing endpoints named in FeEndpoints and turns each HTTP reply
 * into a Response. The constructor refreshes the endpoint URLs and builds one HttpClient with a
 * three-minute timeout and a Basic authorization header, and every request reuses that client
 * until Dispose. Each call serialises its DTO, posts it, reads the whole body and reports on one
 * scale: -1 for a client-side exception, 0 for a body that deserialises to nothing, otherwise the
 * HTTP status code. RegistarFacturaAsync awaits its I/O; the other calls wait synchronously with
 * .Result.
 */
using FE.Models;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace FE.FiscalElectronic
{
    /// <summary>
    /// Owns _client, so the caller must dispose it. After Dispose, PostAsync throws inside each
    /// method's try, and the call comes back with ResultCode -1.
    /// </summary>
    public class FeRestClient : IDisposable
    {
        /// <summary>
        /// The username and password are kept so that the calls other than RegistarFacturaAsync can
        /// also send them as plain content headers.
        /// </summary>
        private readonly string _username;
        private readonly string _password;
        private readonly HttpClient _client;

        public FeRestClient(string username, string password)
        {

            // Runs on every construction, before any request can be made.
            FeEndpoints.AtualizaURL();
            
            _username = username;
            _password = password;

            // A request that runs past three minutes throws, and each method returns that as
            // ResultCode -1 with the exception message.
            _client = new HttpClient
            {
                Timeout = TimeSpan.FromMinutes(3)
            };

            // The header value is the Base64 of "username:password" in ASCII, so "u" and "p" give
            // "dTpw". It is set once and goes out with every request from this instance.
            var byteArray = Encoding.ASCII.GetBytes($"{_username}:{_password}");
            _client.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Basic", Convert.ToBase64String(byteArray));
        }

        /// <summary>
        /// Posts the invoice DTO to FeEndpoints.RegistarFactura. On an error status it keeps the
        /// raw body in both ResultMessage and RawResponse, so the server's own error text reaches
        /// the caller.
        /// </summary>
        public async Task<Response> RegistarFacturaAsync(RegistarFacturaRequestDto dto)
        {
            // Unlike in the other methods, this null check sits before the try, so a null dto
            // throws ArgumentNullException to the caller instead of becoming ResultCode -1.
            if (dto == null) throw new ArgumentNullException(nameof(dto));

            try
            {
                // -------------------------------------------------------------
                // 1) Serializar objecto em JSON
                // -------------------------------------------------------------
                string json = JsonConvert.SerializeObject(dto, Formatting.None);

                // The DTO is serialised without indentation and sent as UTF-8 with an
                // application/json content type.
                var content = new StringContent(
                    json,
                    Encoding.UTF8,
                    "application/json"
                );

                // -------------------------------------------------------------
                // 2) Enviar POST e ler RESPOSTA INTEIRA (corpo)
                // -------------------------------------------------------------
                var response = await _client.PostAsync(
                    FeEndpoints.RegistarFactura,
                    content
                );

                // The body is read before the status is checked, so error replies still carry
                // their text.
                string body = await response.Content.ReadAsStringAsync();

                // -------------------------------------------------------------
                // 3) Erros HTTP → devolve Response com erro + corpo bruto
                // -------------------------------------------------------------
                if (!response.IsSuccessStatusCode)
                {
                    return new Response
                    {
                        ResultCode = (int)response.StatusCode,
                        ResultMessage = body,      // mostra JSON/Texto que veio da AGT
                        RawResponse = body
                    };
                }

                // -------------------------------------------------------------
                // 4) Deserializar JSON → Response
                // -------------------------------------------------------------
                Response result =
                    JsonConvert.DeserializeObject<Response>(body);
                // DeserializeObject returns null for an empty body or the literal null. Malformed
                // JSON throws instead and ends in the catch with ResultCode -1, so 0 covers only
                // the empty case.
                if (result == null)
                    return new Response
                    {
                        ResultCode = 0,
                        ResultMessage = "A resposta da API veio vazia ou inválida.",
                        RawResponse = body
                    };

                // -------------------------------------------------------------
                // 5) Guardar cópia sempre do corpo que veio
                // -------------------------------------------------------------
                result.ResultCode = (int)response.StatusCode;
                // On success, any code or message that came in the JSON is replaced: ResultCode
                // becomes the HTTP status, for example 200, and ResultMessage becomes "OK".
                result.ResultMessage = "OK";
                result.RawResponse = body;

                return result;
            }
            catch (Exception ex)
            {
                // Erro interno no cliente .NET (não da AGT)
                return new Response
                {
                    ResultCode = -1,
                    ResultMessage = ex.Message
                };
            }
        }
        /// <summary>
        /// Blocks on PostAsync and ReadAsStringAsync through .Result. A failure there arrives
        /// wrapped in an AggregateException, so ResultMessage holds the wrapper's message and not
        /// the inner one. The listing, series and query methods below follow the same pattern.
        /// </summary>
        public Response ObterEstadoAsync(ObterEstadoRequestDto dto)
        {
            try
            {
                // This check is inside the try, so a null dto returns ResultCode -1 with the
                // exception message instead of throwing.
                if (dto == null)
                    throw new ArgumentNullException(nameof(dto));

                // Serializa em Formato Json
                string body = JsonConvert.SerializeObject(dto, Formatting.None);

                var content = new StringContent(body, Encoding.UTF8, "application/json");
                // The credentials go out twice: once in the Basic header set by the constructor
                // and again as content headers named Username and Password.
                content.Headers.Add("Username", _username);
                content.Headers.Add("Password", _password);

                HttpResponseMessage response = _client.PostAsync(FeEndpoints.ObterEstado, content).Result;
                string jsonResponse = response.Content.ReadAsStringAsync().Result;
                // On an error status only ResultCode and ResultMessage are set, and RawResponse
                // stays unset, unlike in RegistarFacturaAsync.
                if (!response.IsSuccessStatusCode)
                {
                    return new Response
                    {
                        ResultCode = (int)response.StatusCode,
                        ResultMessage = jsonResponse
                    };
                }

                // Aqui desserializa a resposta Json da AGT
                Response result = JsonConvert.DeserializeObject<Response>(jsonResponse);

                if (result == null)
                {
                    return new Response
                    {
                        ResultCode = 0,
                        ResultMessage = "A resposta da API veio vazia ou inválida.",
                        RawResponse = jsonResponse
                    };
                }

                // The raw body is kept next to the deserialised fields, and the HTTP status and
                // "OK" overwrite whatever code and message the JSON carried.
                result.RawResponse = jsonResponse; // Guardamos o RawResponse
                result.ResultCode = (int)response.StatusCode;
                result.ResultMessage = "OK";
                return result;
            }
            catch (Exception ex)
            {
                return new Response
                {
                    ResultCode = -1,
                    ResultMessage = ex.Message
                };
            }
        }
        /// <summary>
        /// Posts to FeEndpoints.ListarFacturas with the same headers and the same error and result
        /// handling as ObterEstadoAsync; only the DTO type and the endpoint differ.
        /// </summary>
        public Response ListarFacturasAsync(ListaFacturaRequestDto dto)
        {
            try
            {
                if (dto == null)
                    throw new ArgumentNullException(nameof(dto));

                // Serializa em Formato Json
                string body = JsonConvert.SerializeObject(dto, Formatting.None);

                var content = new StringContent(body, Encoding.UTF8, "application/json");
                content.Headers.Add("Username", _username);
                content.Headers.Add("Password", _password);

                HttpResponseMessage response = _client.PostAsync(FeEndpoints.ListarFacturas, content).Result;
                string jsonResponse = response.Content.ReadAsStringAsync().Result;
                // A non-success status returns the body as the message with no deserialisation
                // attempt.
                if (!response.IsSuccessStatusCode)
                {
                    return new Response
                    {
                        ResultCode = (int)response.StatusCode,
                        ResultMessage = jsonResponse
                    };
                }

                // Aqui desserializa a resposta Json da AGT
                Response result = JsonConvert.DeserializeObject<Response>(jsonResponse);

                if (result == null)
                {
                    return new Response
                    {
                        ResultCode = 0,
                        ResultMessage = "A resposta da API veio vazia ou inválida.",
                        RawResponse = jsonResponse
                    };
                }

                result.RawResponse = jsonResponse; // Guardamos o RawResponse
                result.ResultCode = (int)response.StatusCode;
                result.ResultMessage = "OK";
                return result;
            }
            catch (Exception ex)
            {
                return new Response
                {
                    ResultCode = -1,
                    ResultMessage = ex.Message
                };
            }
        }
        /// <summary>
        /// Same flow as ObterEstadoAsync, aimed at FeEndpoints.ListarSeries.
        /// </summary>
        public Response ListarSeriesAsync(ListaSerieRequestDto dto)
        {
            try
            {
                if (dto == null)
                    throw new ArgumentNullException(nameof(dto));

                // Serializa em Formato Json
                string body = JsonConvert.SerializeObject(dto, Formatting.None);

                var content = new StringContent(body, Encoding.UTF8, "application/json");
                content.Headers.Add("Username", _username);
                content.Headers.Add("Password", _password);

                HttpResponseMessage response = _client.PostAsync(FeEndpoints.ListarSeries, content).Result;
                string jsonResponse = response.Content.ReadAsStringAsync().Result;
                if (!response.IsSuccessStatusCode)
                {
                    return new Response
                    {
                        ResultCode = (int)response.StatusCode,
                        ResultMessage = jsonResponse
                    };
                }

                // Aqui desserializa a resposta Json da AGT
                Response result = JsonConvert.DeserializeObject<Response>(jsonResponse);

                if (result == null)
                {
                    return new Response
                    {
                        ResultCode = 0,
                        ResultMessage = "A resposta da API veio vazia ou inválida.",
                        RawResponse = jsonResponse
                    };
                }

                result.RawResponse = jsonResponse; // Guardamos o RawResponse
                result.ResultCode = (int)response.StatusCode;
                result.ResultMessage = "OK";
                return result;
            }
            catch (Exception ex)
            {
                return new Response
                {
                    ResultCode = -1,
                    ResultMessage = ex.Message
                };
            }
        }
        /// <summary>
        /// Same flow again, but the DTO is posted to FeEndpoints.solicitarSerie.
        /// </summary>
        public Response ObterSerieAsync(ObterSerieRequestDto dto)
        {
            try
            {
                if (dto == null)
                    throw new ArgumentNullException(nameof(dto));

                // Serializa em Formato Json
                string body = JsonConvert.SerializeObject(dto, Formatting.None);

                var content = new StringContent(body, Encoding.UTF8, "application/json");
                content.Headers.Add("Username", _username);
                content.Headers.Add("Password", _password);

                HttpResponseMessage response = _client.PostAsync(FeEndpoints.solicitarSerie, content).Result;
                string jsonResponse = response.Content.ReadAsStringAsync().Result;
                if (!response.IsSuccessStatusCode)
                {
                    return new Response
                    {
                        ResultCode = (int)response.StatusCode,
                        ResultMessage = jsonResponse
                    };
                }

                // Aqui desserializa a resposta Json da AGT
                Response result = JsonConvert.DeserializeObject<Response>(jsonResponse);

                if (result == null)
                {
                    return new Response
                    {
                        ResultCode = 0,
                        ResultMessage = "A resposta da API veio vazia ou inválida.",
                        RawResponse = jsonResponse
                    };
                }

                result.RawResponse = jsonResponse; // Guardamos o RawResponse
                result.ResultCode = (int)response.StatusCode;
                result.ResultMessage = "OK";
                return result;
            }
            catch (Exception ex)
            {
                return new Response
                {
                    ResultCode = -1,
                    ResultMessage = ex.Message
                };
            }
        }
        /// <summary>
        /// Same flow, posting a ConsultaFacturaRequestDtoCOnsulta to FeEndpoints.consultarFactura.
        /// </summary>
        public Response ConsultaFacturaAsync(ConsultaFacturaRequestDtoCOnsulta dto)
        {
            try
            {
                if (dto == null)
                    throw new ArgumentNullException(nameof(dto));

                // Serializa em Formato Json
                string body = JsonConvert.SerializeObject(dto, Formatting.None);

                var content = new StringContent(body, Encoding.UTF8, "application/json");
                content.Headers.Add("Username", _username);
                content.Headers.Add("Password", _password);

                HttpResponseMessage response = _client.PostAsync(FeEndpoints.consultarFactura, content).Result;
                string jsonResponse = response.Content.ReadAsStringAsync().Result;
                if (!response.IsSuccessStatusCode)
                {
                    return new Response
                    {
                        ResultCode = (int)response.StatusCode,
                        ResultMessage = jsonResponse
                    };
                }

                // Aqui desserializa a resposta Json da AGT
                Response result = JsonConvert.DeserializeObject<Response>(jsonResponse);

                if (result == null)
                {
                    return new Response
                    {
                        ResultCode = 0,
                        ResultMessage = "A resposta da API veio vazia ou inválida.",
                        RawResponse = jsonResponse
                    };
                }

                result.RawResponse = jsonResponse; // Guardamos o RawResponse
                result.ResultCode = (int)response.StatusCode;
                result.ResultMessage = "OK";
                return result;
            }
            catch (Exception ex)
            {
                return new Response
                {
                    ResultCode = -1,
                    ResultMessage = ex.Message
                };
            }
        }
        /// <summary>
        /// Releases the HttpClient that all the calls share; this instance cannot send requests
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            _client?.Dispose();
        }
       

    }
}

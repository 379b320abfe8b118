/*
 * Wraps one HttpClient, bound to a base address and a token, to call a payment API: it updates,
 * creates and removes references, lists payments into a DataTable, and acknowledges, deletes or
 * simulates payments. Every method writes auth and Accept entries onto the client's
 * DefaultRequestHeaders before sending. Those headers belong to the instance, so what one call
 * leaves there carries into the next call on the same object. The listing and acknowledge methods
 * clear those headers and read a token again through config_BLL rather than using the stored one.
 * Failures come back as null or false plus a console message rather than as exceptions, apart from
 * date parsing in the update.
 */
using System;
using System.Data;
using System.Net.Http.Headers;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using BLL.Configuracao;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace Brariro
{
    internal class PagamentoPorReferencia
    {
        /// <summary>
        /// Shared by all methods, including its default headers, which each method changes before
        /// sending.
        /// </summary>
        private readonly HttpClient _client;
        private readonly string _token;

        public PagamentoPorReferencia(string baseUrl, string token)
        {
            // Relative paths such as references/123 resolve against BaseAddress; with a base that
            // has no path, as ProgramKey passes, that becomes /references/123 on the host.
            _client = new HttpClient
            {
                BaseAddress = new Uri(baseUrl)
            };
            // Used by the reference, delete and simulate methods; the listing and acknowledge
            // methods fetch their own token instead.
            _token = token;
        }

        /// <summary>
        /// PUTs a new amount, end date and invoice to the reference. Returns the response for any
        /// status, success or not, so callers must check IsSuccessStatusCode; null only when
        /// sending or reading throws.
        /// </summary>
        public async Task<HttpResponseMessage> UpdateReferenceAsync(string referenceId, string amount, string endDatetime, string invoice)
        {
            var url = "references/" + referenceId; // Endpoint para atualizar referência

            // end_datetime is parsed by Convert.ToDateTime under the current culture and
            // re-emitted as a date only, dropping the time. This parse sits outside the try block,
            // so an unparsable string throws to the caller instead of yielding null.
            var data = new
            {
                amount = amount,
                end_datetime = Convert.ToDateTime(endDatetime).ToString("yyyy-MM-dd"),
                custom_fields = new
                {
                    invoice = invoice
                }
            };

            // The camel-case resolver only lowers leading capitals, so the already lower-case
            // names amount, end_datetime, custom_fields and invoice are sent unchanged.
            var json = JsonConvert.SerializeObject(data, new JsonSerializerSettings
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            });

            var content = new StringContent(json, Encoding.UTF8, "application/json");

            // Add appends these entries to the client's default headers, where they stay for every
            // later request from this instance.
            _client.DefaultRequestHeaders.Add("Authorization", $"Token {_token}");
            _client.DefaultRequestHeaders.Add("Accept", "application/vnd.proxypay.v2+json");

            try
            {
                var response = await _client.PutAsync(url, content);

                if (response.IsSuccessStatusCode)
                {

                    return response; // Sucesso na atualização
                }

                var errorResponse = await response.Content.ReadAsStringAsync();

                return response;
            }
            catch
            {


            }
            // Reached only when PutAsync or reading the error body threw; the exception is
            // discarded.
            return null;
        }

        /// <summary>
        /// DELETEs the reference. Only a 204 counts as success: a 200 is a success status but still
        /// returns false here. Error statuses and exceptions print to the console and return false.
        /// </summary>
        public async Task<bool> RemoverReferenciaAsync(string referenceId) // Nova função para excluir referência
        {
            try
            {

                // Assigning Authorization replaces any earlier value, while Accept.Add on the next
                // line appends another entry on each call.
                _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Token", _token);

                _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/vnd.proxypay.v2+json"));

                var url = $"references/{referenceId}"; // Endpoint para excluir referência
                var response = await _client.DeleteAsync(url);

                if (response.IsSuccessStatusCode)
                {
                    return response.StatusCode == System.Net.HttpStatusCode.NoContent; // Sucesso se retornar 204
                }
                else
                {
                    Console.WriteLine($"Erro ao excluir a referência. Status: {response.StatusCode}");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro inesperado: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// POSTs an empty body to reference_ids and returns the response body as raw, unparsed
        /// text; null for a non-success status or an exception.
        /// </summary>
        public async Task<string> CriarReferenciaAsync()
        {
            try
            {

                // Configura o cabeçalho de autenticação
                _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Token", _token);

                // Configura o cabeçalho de aceitação
                _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/vnd.proxypay.v2+json"));

                // Faz a requisição POST para criar a referência
                var response = await _client.PostAsync("reference_ids", null);

                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsStringAsync();
                }
                else
                {
                    Console.WriteLine($"Erro ao criar a referência. Status: {response.StatusCode}");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro inesperado: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Lists payments into a DataTable with one row per payment and 18 fixed columns. Returns
        /// null on a non-success status or any exception, including a body that does not
        /// deserialize into a list.
        /// </summary>
        public async Task<DataTable> ObterPagamentosAsync()
        {
            try
            {
                config_BLL configADD = new config_BLL();
                var tokenNovo = configADD.StringDescriptografar("KEYPROXYPAY");
                // Clearing first drops any Authorization and Accept entries left by earlier calls
                // on this client, so only the freshly read token is sent; no Accept header is
                // added here.
                _client.DefaultRequestHeaders.Clear();
                _client.DefaultRequestHeaders.Add("Authorization", $"Token {tokenNovo}");


                // An absolute URI overrides BaseAddress, so this request ignores the base URL
                // given to the constructor.
                var response = await _client.GetAsync("https://api.proxypay.co.ao/payments?n=1000");


                // Criação do DataTable para armazenar os dados retornados
                DataTable dataTable = new DataTable();
                // Column order must match the value order in Rows.Add below, which fills the
                // columns by position.
                dataTable.Columns.Add("Transaction ID", typeof(int));
                dataTable.Columns.Add("Terminal Type", typeof(string));
                dataTable.Columns.Add("Terminal Transaction ID", typeof(int));
                dataTable.Columns.Add("Terminal Location", typeof(string));
                dataTable.Columns.Add("Terminal ID", typeof(string));
                dataTable.Columns.Add("Reference ID", typeof(long));
                dataTable.Columns.Add("Product ID", typeof(int));
                dataTable.Columns.Add("Period Start Datetime", typeof(string));
                dataTable.Columns.Add("Period ID", typeof(int));
                dataTable.Columns.Add("Period End Datetime", typeof(string));
                dataTable.Columns.Add("Parameter ID", typeof(int));
                dataTable.Columns.Add("ID", typeof(long));
                dataTable.Columns.Add("Fee", typeof(string));
                dataTable.Columns.Add("Entity ID", typeof(int));
                dataTable.Columns.Add("Datetime", typeof(string));
                dataTable.Columns.Add("Name", typeof(string));
                dataTable.Columns.Add("Invoice", typeof(string));
                dataTable.Columns.Add("Amount", typeof(string));

                if (response.IsSuccessStatusCode)
                {
                    string responseBody = await response.Content.ReadAsStringAsync();


                    // A JSON null body yields a null list; the foreach then throws into the catch
                    // below, so the method returns null.
                    List<Pagamento> pagamentos = JsonConvert.DeserializeObject<List<Pagamento>>(responseBody);

                    foreach (var pagamento in pagamentos)
                    {
                        // These empty defaults survive only when custom_fields is null. If the
                        // dictionary exists but lacks a key, TryGetValue sets the out variable to
                        // null, so that row gets null instead of an empty string.
                        string name = string.Empty;
                        string invoice = string.Empty;
                        if (pagamento.custom_fields != null)
                        {
                            pagamento.custom_fields.TryGetValue("name", out name);
                            pagamento.custom_fields.TryGetValue("invoice", out invoice);
                        }

                        // Adicionando os dados na tabela


                        dataTable.Rows.Add(
pagamento.transaction_id,
pagamento.terminal_type,
pagamento.terminal_transaction_id,
pagamento.terminal_location,
pagamento.terminal_id,
pagamento.reference_id,
pagamento.product_id,
pagamento.period_start_datetime,
pagamento.period_id,
pagamento.period_end_datetime,
pagamento.parameter_id,
pagamento.id,
pagamento.fee,
pagamento.entity_id,
pagamento.datetime,
name,
invoice,

pagamento.amount);

                    }

                    // An empty JSON array gives a table with columns but zero rows.
                    return dataTable; // Retornando o DataTable com os dados
                }
                else
                {
                    Console.WriteLine($"Erro ao excluir o pagamento. Status: {response.StatusCode}");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao obter pagamentos: " + ex.Message);
                return null; // Retorna null em caso de erro
            }

        }

        /// <summary>
        /// Sends the same request and does the same parsing and row mapping as
        /// ObterPagamentosAsync. The only difference is that the sixth column is named Reference
        /// instead of Reference ID, so code that reads columns by name must pair with the matching
        /// method.
        /// </summary>
        public async Task<DataTable> ObterPagamentosAsyncOrlando()
        {
            try
            {
                config_BLL configADD = new config_BLL();
                var tokenNovo = configADD.StringDescriptografar("KEYPROXYPAY");
                _client.DefaultRequestHeaders.Clear();
                _client.DefaultRequestHeaders.Add("Authorization", $"Token {tokenNovo}");


                var response = await _client.GetAsync("https://api.proxypay.co.ao/payments?n=1000");


                // Criação do DataTable para armazenar os dados retornados
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("Transaction ID", typeof(int));
                dataTable.Columns.Add("Terminal Type", typeof(string));
                dataTable.Columns.Add("Terminal Transaction ID", typeof(int));
                dataTable.Columns.Add("Terminal Location", typeof(string));
                dataTable.Columns.Add("Terminal ID", typeof(string));
                // Named Reference here; the other listing method calls this column Reference ID.
                dataTable.Columns.Add("Reference", typeof(long));
                dataTable.Columns.Add("Product ID", typeof(int));
                dataTable.Columns.Add("Period Start Datetime", typeof(string));
                dataTable.Columns.Add("Period ID", typeof(int));
                dataTable.Columns.Add("Period End Datetime", typeof(string));
                dataTable.Columns.Add("Parameter ID", typeof(int));
                dataTable.Columns.Add("ID", typeof(long));
                dataTable.Columns.Add("Fee", typeof(string));
                dataTable.Columns.Add("Entity ID", typeof(int));
                dataTable.Columns.Add("Datetime", typeof(string));
                dataTable.Columns.Add("Name", typeof(string));
                dataTable.Columns.Add("Invoice", typeof(string));
                dataTable.Columns.Add("Amount", typeof(string));

                if (response.IsSuccessStatusCode)
                {
                    string responseBody = await response.Content.ReadAsStringAsync();


                    List<Pagamento> pagamentos = JsonConvert.DeserializeObject<List<Pagamento>>(responseBody);

                    foreach (var pagamento in pagamentos)
                    {
                        string name = string.Empty;
                        string invoice = string.Empty;
                        if (pagamento.custom_fields != null)
                        {
                            pagamento.custom_fields.TryGetValue("name", out name);
                            pagamento.custom_fields.TryGetValue("invoice", out invoice);
                        }

                        // Adicionando os dados na tabela


                        dataTable.Rows.Add(
pagamento.transaction_id,
pagamento.terminal_type,
pagamento.terminal_transaction_id,
pagamento.terminal_location,
pagamento.terminal_id,
pagamento.reference_id,
pagamento.product_id,
pagamento.period_start_datetime,
pagamento.period_id,
pagamento.period_end_datetime,
pagamento.parameter_id,
pagamento.id,
pagamento.fee,
pagamento.entity_id,
pagamento.datetime,
name,
invoice,

pagamento.amount);

                    }

                    return dataTable; // Retornando o DataTable com os dados
                }
                else
                {
                    Console.WriteLine($"Erro ao excluir o pagamento. Status: {response.StatusCode}");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao obter pagamentos: " + ex.Message);
                return null; // Retorna null em caso de erro
            }

        }

        /// <summary>
        /// Acknowledges a payment with a DELETE on payments/{id} at an absolute URL, using a
        /// freshly read token. Only 204 No Content counts as success; any other status, 200
        /// included, returns false, and exceptions return false after printing.
        /// </summary>
        public async Task<bool> ReconhecerPagamentoAsync(long pagamentoId)
        {
            try
            {
                config_BLL configADD = new config_BLL();
                // Adiciona os cabeçalhos necessários, incluindo o token de autorização
                var tokenNovo = configADD.StringDescriptografar("KEYPROXYPAY");
                // Unlike the listing methods, this one also sets Accept after clearing.
                _client.DefaultRequestHeaders.Clear();
                _client.DefaultRequestHeaders.Add("Authorization", $"Token {tokenNovo}");
                _client.DefaultRequestHeaders.Add("Accept", "application/vnd.proxypay.v2+json");

                string url = $"https://api.proxypay.co.ao/payments/{pagamentoId}";

                // Faz a requisição DELETE para confirmar o pagamento
                var response = await _client.DeleteAsync(url);

                // Verifica se a operação foi bem-sucedida
                if (response.StatusCode == System.Net.HttpStatusCode.NoContent)
                {
                    Console.WriteLine($"Pagamento {pagamentoId} reconhecido com sucesso.");
                    return true;
                }
                else
                {
                    Console.WriteLine($"Falha ao reconhecer pagamento {pagamentoId}. Status: {response.StatusCode}");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Erro ao reconhecer pagamento {pagamentoId}: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Also DELETEs payments/{id}, but relative to BaseAddress and with the constructor token.
        /// It accepts any 2xx status as success, unlike the 204-only check in
        /// ReconhecerPagamentoAsync.
        /// </summary>
        public async Task<bool> ExcluirPagamentoAsync(string paymentId)
        {
            try
            {


                // O endpoint para DELETE de pagamentos
                string endpoint = $"payments/{paymentId}";

                _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Token", _token);

                _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/vnd.proxypay.v2+json"));
                // Fazendo a requisição DELETE
                HttpResponseMessage response = await _client.DeleteAsync(endpoint);

                // Verificando se a exclusão foi bem-sucedida
                if (response.IsSuccessStatusCode)
                {
                    Console.WriteLine($"Pagamento com ID {paymentId} excluído com sucesso.");
                    return true;
                }
                else
                {
                    Console.WriteLine($"Erro ao excluir o pagamento. Status: {response.StatusCode}");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro inesperado: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// POSTs a payment with reference_id and amount to payments. Returns no result: success or
        /// failure shows only on the console, and exceptions are caught here.
        /// </summary>
        public async Task CriarPagamentoSimuladoAsync(int referenceId, string amount)
        {
            try
            {
                // Cria o payload do pagamento simulado
                var pagamentoData = new
                {
                    reference_id = referenceId,
                    amount = amount
                };

                // Serializa para JSON
                string jsonBody = JsonConvert.SerializeObject(
                    pagamentoData,
                    new JsonSerializerSettings
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver()
                    }
                );

                // Prepara o conteúdo da requisição (HTTP Body)
                var content = new StringContent(jsonBody, Encoding.UTF8, "application/json");

                // Configura cabeçalho com o token da ProxyPay
                _client.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Token", _token);

                // Accept específico da ProxyPay
                _client.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/vnd.proxypay.v2+json")
                );

                // Envia o POST para criar a simulação de pagamento
                var response = await _client.PostAsync("payments", content);

                // The response body is not read in either branch.
                if (response.IsSuccessStatusCode)
                {
                    Console.WriteLine("Pagamento simulado criado com sucesso.");


                }
                else
                {
                    Console.WriteLine($"Erro ao criar pagamento simulado. Status: {response.StatusCode}");

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro inesperado: " + ex.Message);

            }
        }
    }
}

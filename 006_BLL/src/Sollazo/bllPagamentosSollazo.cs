/*
 * Wraps a remote HTTP service whose base address comes from DAL.Configuracao.DAL_servidor.URL,
 * covering payments, login, sender listing, payment confirmation, token checks, payment history
 * and balance lookup. Each method creates its own HttpClient, builds a relative route by joining
 * bra.bru strings with tokens or codes, and deserializes the response body with Json.NET into
 * MODEL types. The POST methods send the whole DTO as a JSON body. The two list methods trim a
 * fixed number of characters from the body before parsing it. LoginAutomatico goes through LoginJK
 * and, on success, writes the static DTO_Acesso_Sollazo.SENDER field, which is the only state
 * shared beyond the configured URL.
 */
using MODEL.Sollazo;
using MODEL.SMS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BLL.Sollazo
{
    /// <summary>
    /// The class has no fields, so each method can be called independently. LoginAutomatico is the
    /// only method that depends on another method here.
    /// </summary>
    public class bllPagamentosSollazo
    {
        /// <summary>
        /// Efectuar o Pagamento SOLLAZO
        /// </summary>
        /// <param name="DTO"></param>
        /// <returns></returns>
        public async Task<DTO_Retorno> PagamentoSollazo(DTO_Pagamento DTO)
        {
            var retorno = new DTO_Retorno();

            try
            {
                using (var client = new HttpClient())
                {
                    // The DTO is serialized whole by Json.NET and sent as UTF-8 content, with the
                    // media type returned by bra.bru.bQZ(). The other POST methods build their
                    // bodies the same way.
                    var json = new StringContent(JsonConvert.SerializeObject(DTO), Encoding.UTF8, bra.bru.bQZ());
                    client.BaseAddress = new Uri(DAL.Configuracao.DAL_servidor.URL);
                    // The token is concatenated onto the relative route without escaping, and the
                    // route is resolved against BaseAddress.
                    var response = await client.PostAsync(bra.bru.bqk() + DTO.Token, json);
                    // The body is read whatever the HTTP status code is, so an error response is
                    // still handed to the JSON deserializer.
                    var data = response.Content.ReadAsStringAsync().Result;
                    retorno = JsonConvert.DeserializeObject<DTO_Retorno>(data);
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller, so network and JSON errors reach the caller as
                // exceptions.
                throw ex;
            }
        }

        /// <summary>
        /// Verificar o estado e o Nome do Sender
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public async Task<DataTable> Listar_Sender_Activos(DTO_Acesso dto)
        {
            // The two string columns are filled in the same order as Rows.Add below: sender name
            // first, then the mapped state.
            var dtcActivos = new DataTable();
            dtcActivos.Columns.Add(bra.bru.bqg(), typeof(String));
            dtcActivos.Columns.Add(bra.bru.NM(), typeof(String));

            var cliente = new HttpClient();
            cliente.BaseAddress = new Uri(DAL.Configuracao.DAL_servidor.URL);
            // The GET runs outside the try, so a network failure propagates as an exception, while
            // a parsing failure below returns null.
            using (var response = await cliente.GetAsync(bra.bru.bqH() + dto.token))
            {
                try
                {
                    String data = await response.Content.ReadAsStringAsync();
                    // Drops a fixed 36-character prefix from the body. For example, a
                    // 100-character body leaves 64 characters here, and the next line drops the
                    // last one, leaving 63 for the array. A body shorter than 37 characters makes
                    // one of the two Substring calls throw, and the catch turns that into null.
                    String info = data.Substring(36, data.Length - 36);
                    String data_2 = info.Substring(0, info.Length - 1);
                    var senders = JsonConvert.DeserializeObject<List<DTO_SMS>>(data_2);
                    foreach (var item in senders)
                    {
                        // Each state is compared with the value of bra.bru.Bq(). A match becomes
                        // boG(); anything else, including null, becomes cj().
                        if (item.estado == bra.bru.Bq())
                            item.estado = bra.bru.boG();
                        else
                            item.estado = bra.bru.cj();
                        dtcActivos.Rows.Add(item.nome_sender, item.estado);
                    }
                    return dtcActivos;
                }
                catch (Exception)
                {
                    // Any failure while reading, trimming or deserializing yields null instead of
                    // a table. This includes a null list, which makes foreach throw. Callers must
                    // check for null.
                    return null;
                }
            }
        }

        /// <summary>
        /// Login do Sollazo
        /// </summary>
        /// <param name="DTO"></param>
        /// <returns></returns>
        public async Task<DTO_Acesso> LoginJK(DTO_Acesso DTO)
        {
            var retorno = new DTO_Acesso();

            try
            {
                using (var client = new HttpClient())
                {
                    var json = new StringContent(JsonConvert.SerializeObject(DTO), Encoding.UTF8, bra.bru.bQZ());
                    client.BaseAddress = new Uri(DAL.Configuracao.DAL_servidor.URL);
                    // The phone number is appended as is. The password is passed through
                    // Uri.EscapeDataString, and a null password becomes an empty string first so
                    // the escaping call does not throw. The credentials travel in the URL as well
                    // as in the JSON body.
                    var response = await client.PostAsync(bra.bru.bqi() + DTO.telefone + bra.bru.bqJ() + Uri.EscapeDataString(DTO.password ?? String.Empty), json);
                    var data = response.Content.ReadAsStringAsync().Result;
                    retorno = JsonConvert.DeserializeObject<DTO_Acesso>(data);
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Login Automatico do Sollazo + Sender
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public async Task<LoginAuto> LoginAutomatico(DTO_Acesso dto)
        {
            var ACS = new DTO_Acesso();
            var Save_ACS = new LoginAuto();
            try
            {
                // Exceptions that LoginJK rethrows are caught below and turned into a null result.
                ACS = await LoginJK(dto);
                if (ACS != null)
                {
                    // The token is copied and SENDER is set only when status equals bra.bru.bqh().
                    // Otherwise an empty LoginAuto is returned, so a failed login is told apart by
                    // an unset TOKE, not by null.
                    if (ACS.status == bra.bru.bqh())
                    {
                        Save_ACS.TOKE = ACS.token;
                        // SENDER is a static field, so this value is visible process-wide to any
                        // code that reads it. It is overwritten on each successful login and never
                        // cleared here.
                        MODEL.Sollazo.DTO_Acesso_Sollazo.SENDER = bra.bru.bqI(); 
                    }
                }
                return Save_ACS;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Confirmar o pagamento de uma venda e encaminha das mensagens para os clientes
        /// </summary>
        /// <param name="DTO"></param>
        /// <returns></returns>
        public async Task<DTO_Retorno> Confirmar_Pagamento_Sollazo(DTO_PagamentoConfirmacao DTO)
        {
            var retorno = new DTO_Retorno();
            try
            {
                using (var client = new HttpClient())
                {
                    var json = new StringContent(JsonConvert.SerializeObject(DTO), Encoding.UTF8, bra.bru.bQZ());
                    client.BaseAddress = new Uri(DAL.Configuracao.DAL_servidor.URL);
                    // The route interleaves three values in a fixed order: the access token, the
                    // confirmation token and the confirmation code. None of them is escaped.
                    var response = await client.PostAsync(bra.bru.bqF() + DTO.Token + bra.bru.bqf() + DTO.token_de_confirmacao + bra.bru.bqG() + DTO.codigo_confirmar, json);
                    var data = response.Content.ReadAsStringAsync().Result;
                    retorno = JsonConvert.DeserializeObject<DTO_Retorno>(data);
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Verificar se o token de DORDALIO é Valido
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<DTO_Retorno> VerificarToken(String token)
        {
            var retorno = new DTO_Retorno();
            var client = new HttpClient();
            client.BaseAddress = new Uri(DAL.Configuracao.DAL_servidor.URL);
            // Only the reading and deserializing steps sit inside the try. Because the catch
            // rethrows, both network and parsing errors reach the caller.
            using (var response = await client.GetAsync(bra.bru.bqm() + token))
            {
                try
                {
                    var data = await response.Content.ReadAsStringAsync();
                    retorno = JsonConvert.DeserializeObject<DTO_Retorno>(data);
                    return retorno;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Histórico de pagamentos
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DTO_SaldoSollazo>> Pagamentos_Sollazo(String token)
        {
            var client = new HttpClient();
            client.BaseAddress = new Uri(DAL.Configuracao.DAL_servidor.URL);
            using (var result = await client.GetAsync(bra.bru.bqL() + token))
            {
                try
                {
                    var retorno = new List<DTO_SaldoSollazo>();
                    var data = await result.Content.ReadAsStringAsync();
                    // Uses the same trimming as the sender list, but with a 41-character prefix.
                    // For example, a 200-character body leaves 159 characters here and 158 after
                    // the next line. A body shorter than 42 characters makes a Substring call
                    // throw, and the exception is rethrown.
                    String info = data.Substring(41, data.Length - 41);
                    String data_2 = info.Substring(0, info.Length - 1);
                    var pagamentos = JsonConvert.DeserializeObject<List<DTO_SaldoSollazo>>(data_2);
                    // A null list from the deserializer makes this loop throw, and the exception
                    // is rethrown.
                    foreach (var item in pagamentos)
                    {
                        // The operation state is relabeled: a value equal to bra.bru.gl() becomes
                        // bql(), and anything else, including null, becomes bqM().
                        if (item.estado_da_operacao == bra.bru.gl())
                            item.estado_da_operacao = bra.bru.bql();
                        else
                            item.estado_da_operacao = bra.bru.bqM();

                        // Only the nine listed fields are copied into the new object, so the
                        // returned list holds fresh instances rather than the deserialized ones.
                        retorno.Add(new DTO_SaldoSollazo
                        {
                            id = item.id,
                            estado_da_operacao = item.estado_da_operacao,
                            total_dordalio_por_pagar = item.total_dordalio_por_pagar,
                            taxa_de_paga_dordalio = item.taxa_de_paga_dordalio,
                            number_pagar_dordalio = item.number_pagar_dordalio,
                            number_receber_dordalio = item.number_receber_dordalio,
                            tempo_de_execucao = item.tempo_de_execucao,
                            qtd_dordalio_pagar = item.qtd_dordalio_pagar,
                            taxa_cambio_comprado = item.taxa_cambio_comprado
                        });
                    }

                    // An empty array in the response produces an empty list, not null.
                    return retorno;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Meu saldo Dordalio Na Carteira virtual e o estado da minha conta
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<DTO_Saldo_Dordalio> Meu_SaldoDordalio(String token)
        {
            try
            {
                // Unlike the other GET methods, this request sits inside the try, so network
                // errors also pass through the catch and are rethrown.
                var client = new HttpClient();
                client.BaseAddress = new Uri(DAL.Configuracao.DAL_servidor.URL);
                using (var result = await client.GetAsync(bra.bru.bqj() + token))
                {
                    var data = await result.Content.ReadAsStringAsync();
                    // If the body deserializes to null, the member access on the next line throws,
                    // and the exception is rethrown.
                    var pagamento = JsonConvert.DeserializeObject<DTO_Saldo_Dordalio>(data);
                    var retorno = new DTO_Saldo_Dordalio();
                    retorno.erro = pagamento.erro;
                    retorno.status = pagamento.status;
                    // A null balance is replaced with the value of bra.bru.bqK(). Any other
                    // balance is copied unchanged.
                    if (pagamento.saldo_sollazo == null)
                        retorno.saldo_sollazo = bra.bru.bqK();
                    else
                        retorno.saldo_sollazo = pagamento.saldo_sollazo;
                    retorno.name_user = pagamento.name_user;
                    retorno.number_phone = pagamento.number_phone;
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

/*
 * Exposes static entry points that each read the API token through the shared config_BLL, build a
 * fresh PagamentoPorReferencia for the fixed base URL, and delegate one call to it. Each then
 * reduces the outcome to a bool, a string, a DataTable or nothing. Because every call creates its
 * own client, header changes made during one call never reach another.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Net.Http;



namespace Brariro
{
    public class ProgramKey
    {
        /// <summary>
        /// Created once when the type is first used and shared by every method.
        /// </summary>
        private static BLL.Configuracao.config_BLL configADD = new BLL.Configuracao.config_BLL();
        private static string baseUrl = "https://api.proxypay.co.ao";

        /// <summary>
        /// True only for a non-null 2xx response. An unparsable date string throws from
        /// UpdateReferenceAsync and is not caught here, so it reaches the caller.
        /// </summary>
        public static async Task<bool> PagamentoReferencia(string Numero, string Valor, string data, string documento)
        {
            var token = configADD.StringDescriptografar("KEYPROXYPAY");

            var proxyPayClient = new PagamentoPorReferencia(baseUrl, token);

            var response = await proxyPayClient.UpdateReferenceAsync(Numero, Valor, data, documento);


            if (response != null && response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static async Task<bool> RemoverReferenciaAsync(string referenciaId)
        {

            var token = configADD.StringDescriptografar("KEYPROXYPAY");

            var proxyPayClient = new PagamentoPorReferencia(baseUrl, token);

            // ID da referência a ser excluída   

            bool sucesso = await proxyPayClient.RemoverReferenciaAsync(referenciaId);

            if (sucesso)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the raw body on success and an empty string on failure, so callers test for
        /// empty rather than null.
        /// </summary>
        public static async Task<string> CriarReferenciaAsync()
        {

            var token = configADD.StringDescriptografar("KEYPROXYPAY");

            var proxyPayClient = new PagamentoPorReferencia(baseUrl, token);
            string referenceId = await proxyPayClient.CriarReferenciaAsync();

            if (!string.IsNullOrEmpty(referenceId))
            {
                return referenceId;
            }
            else
            {
                Console.WriteLine("Erro a Gerar Referencia\nOu Entidade não Existe");
                return "";
            }


        }

        /// <summary>
        /// Returns null both on failure and when the payment list is empty, so a null result does
        /// not by itself mean an error.
        /// </summary>
        public static async Task<DataTable> ObterPagamentosAsync()
        {
            try
            {

                var token = configADD.StringDescriptografar("KEYPROXYPAY");

                var proxyPayClient = new PagamentoPorReferencia(baseUrl, token);

                DataTable pagamentosDataTable = await proxyPayClient.ObterPagamentosAsync();

                if (pagamentosDataTable != null && pagamentosDataTable.Rows.Count > 0)
                {
                    return pagamentosDataTable;
                }


            }
            catch (Exception)
            {

            }
            return null;
        }

        /// <summary>
        /// Same null rules as ObterPagamentosAsync, but the sixth column of the table is named
        /// Reference.
        /// </summary>
        public static async Task<DataTable> ObterPagamentosAsyncOrlando()
        {
            try
            {

                var token = configADD.StringDescriptografar("KEYPROXYPAY");

                var proxyPayClient = new PagamentoPorReferencia(baseUrl, token);

                DataTable pagamentosDataTable = await proxyPayClient.ObterPagamentosAsyncOrlando();

                if (pagamentosDataTable != null && pagamentosDataTable.Rows.Count > 0)
                {
                    return pagamentosDataTable;
                }


            }
            catch (Exception)
            {

            }
            return null;
        }

        /// <summary>
        /// The parameter is passed as the payment id in payments/{id}; false covers any non-204
        /// status and any exception.
        /// </summary>
        public static async Task<bool> ReconhecerPagamentoAsync(long referencia)
        {
            try
            {
                var token = configADD.StringDescriptografar("KEYPROXYPAY");

                var proxyPayClient = new PagamentoPorReferencia(baseUrl, token);

                bool sucesso = await proxyPayClient.ReconhecerPagamentoAsync(referencia);

                if (sucesso)
                {
                    return true;
                }


            }
            catch
            {

            }
            return false;
        }

        /// <summary>
        /// Reports the result only on the console; callers get no success value.
        /// </summary>
        public static async Task ExcluirPagamentoAsync(string paymentId)
        {

            var token = configADD.StringDescriptografar("KEYPROXYPAY");

            var proxyPayClient = new PagamentoPorReferencia(baseUrl, token);

            bool sucesso = await proxyPayClient.ExcluirPagamentoAsync(paymentId);

            if (sucesso)
            {
                Console.WriteLine("Pagamento excluído com sucesso.");
            }
            else
            {
                Console.WriteLine("Falha ao excluir o pagamento.");
            }
        }

        /// <summary>
        /// The outcome is visible only in the console output of the instance method.
        /// </summary>
        public static async Task CriarPagamentoSimuladoAsync(int referenceId, string amount)
        {
            var token = configADD.StringDescriptografar("KEYPROXYPAY");

            var proxyPayClient = new PagamentoPorReferencia(baseUrl, token);


            await proxyPayClient.CriarPagamentoSimuladoAsync(referenceId, amount);
        }


    }
}

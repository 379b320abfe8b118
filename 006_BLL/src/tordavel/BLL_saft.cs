/*
 * Assembles MySQL query text from fragments supplied by the SQL_Command singleton, splices escaped
 * start and end values or a single code between them, and hands the text to DAL_create_BD, which
 * returns a DataTable, an int or a decimal. Every date-ranged query puts the start value after a
 * method-specific opening fragment and the end value after the shared DadosAllDocumentSQLComando2
 * fragment, then closes with a tail fragment that chooses which document rows are read. Apart from
 * the helper objects created with each instance, the class keeps no state between calls, so the
 * methods can be called in any order. Errors from the data layer reach the caller unchanged.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using BLL.Tordavel;
using DAL.Configuracao;
using DevExpress.XtraGrid.Columns;
using MODEL;
using MySql.Data.MySqlClient;

namespace BLL.tordavel
{
    public class BLL_saft
    {
        public DataTable grid;

        /// <summary>
        /// Runs every assembled query; one instance is created per BLL_saft and reused by all
        /// query, count and sum methods.
        /// </summary>
        DAL_create_BD DAL_create_BD = new DAL_create_BD();
        DAL_suporte DAL_suporte = new DAL_suporte();
        Ent_fornecedor Ent_fornecedor = new Ent_fornecedor();
        /// <summary>
        /// Used only by desencript_hash.
        /// </summary>
        DAL_criptografia DAL_criptografia = new DAL_criptografia();


        /// <summary>
        /// Escapes text before it is concatenated into SQL, so a value such as A'B becomes A\'B and
        /// cannot close the literal it sits in. A null input gives null, which C# string
        /// concatenation treats as empty, so the surrounding fragments are joined with nothing
        /// between them.
        /// </summary>
        private static string valorSQL(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Passes straight through to DAL_suporte; any formatting of the returned text happens
        /// there.
        /// </summary>
        public string data_BD()
        {
            return DAL_suporte.data_BD();
        }

        public string data_BD_ANO()
        {
            return DAL_suporte.data_BD_ANO();
        }

        public DataTable DadosCustomer(string DtInicio, string DtTermino)
        {
            try
            {
                // Order matters: fragment 1, escaped start, fragment 2, escaped end, fragment 3.
                // Swapping the two values or the fragments produces different SQL, because the
                // values are placed purely by position.
                return DAL_create_BD.retDadosTabela(SQL_Command.get_instance().DadosCustomerSQLComando1() + valorSQL(DtInicio) + SQL_Command.get_instance().DadosCustomerSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().DadosCustomerSQLComando3());
            }
            catch (Exception ex)
            {

                // A bare throw rethrows the original exception with its stack trace, and the catch
                // does nothing else, so the caller sees exactly what DAL_create_BD raised.
                throw;
            }
        }

        public DataTable DadosSupplier()
        {
            try
            {
                // Takes no arguments, so each call runs the same fixed query text.
                return DAL_create_BD.retDadosTabela(SQL_Command.get_instance().DadosSupplierSQLComando());
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public DataTable DadosProdut()
        {
            try
            {
                return DAL_create_BD.retDadosTabela(SQL_Command.get_instance().DadosProdutSQLComando());
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public DataTable DadosTax()
        {
            try
            {
                return DAL_create_BD.retDadosTabela(SQL_Command.get_instance().DadosTaxSQLComando());
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public string desencript_hash(string dado)
        {
            try
            {
                // Hands the text returned by desencript_hashSQLComando to
                // DAL_criptografia.descriptacao and returns whatever that call produces.
                return DAL_criptografia.descriptacao(SQL_Command.get_instance().desencript_hashSQLComando());
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public DataTable DadosAllDocument(string DtInicio, string DtTermino)
        {
            try
            {
                // DadosAllDocument, DadosDocument and DadosWorkDocument share the same opening and
                // middle fragments and differ only in the tail fragment, so a change to the shared
                // fragments alters all three result sets at once.
                return DAL_create_BD.retDadosTabela(SQL_Command.get_instance().DadosAllDocumentSQLComando1() + valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino)  + SQL_Command.get_instance().DadosAllDocumentSQLComando3());
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public DataTable DadosDocument(string DtInicio, string DtTermino)
        {
            try
            {
                return DAL_create_BD.retDadosTabela(SQL_Command.get_instance().DadosAllDocumentSQLComando1() + valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().DadosDocumentSQLComando());
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public DataTable DadosWorkDocument(string DtInicio, string DtTermino)
        {
            try
            {
                return DAL_create_BD.retDadosTabela(SQL_Command.get_instance().DadosAllDocumentSQLComando1() + valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().DadosWorkDocumentSQLComando());
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public DataTable DadosPayDocument(string DtInicio, string DtTermino)
        {
            try
            {
                // Uses its own opening and tail fragments but keeps the shared middle fragment
                // that separates the two date values.
                return DAL_create_BD.retDadosTabela(SQL_Command.get_instance().DadosPayDocumentSQLComando1() + valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().DadosPayDocumentSQLComando2());
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public DataTable DadosLineDocument(string codigo)
        {
            try
            {
                // The escaped code is wrapped between two fragments; for a code FT 1 the text is
                // fragment 1 + FT 1 + fragment 2.
                return DAL_create_BD.retDadosTabela( SQL_Command.get_instance().DadosLineDocumentSQLComando1()  + valorSQL(codigo) + SQL_Command.get_instance().DadosLineDocumentSQLComando2());
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public DataTable DadosPaymentMethod(string codigo)
        {
            try
            {
                // Appends a closing single quote after the escaped code, so the value ends up
                // inside a quoted literal that fragment 1 must open.
                return DAL_create_BD.retDadosTabela(SQL_Command.get_instance().DadosPaymentMethodSQLComando1() +
                                  valorSQL(codigo) + "'");
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public DataTable DadosLinePayment(string codigo)
        {
            try
            {
                // Built the same way as DadosPaymentMethod, with the closing quote added here
                // rather than taken from a fragment.
                return DAL_create_BD.retDadosTabela(SQL_Command.get_instance().DadosLinePaymentSQLComando1() +
                                  valorSQL(codigo) + "'");
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public DataTable DadosEmpresa()
        {
            try
            {
                return DAL_create_BD.retDadosTabela(SQL_Command.get_instance().DadosEmpresaSQLComando() );
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public int contDocument(string DtInicio, string DtTermino)
        {
            try
            {
                // The three count methods share contDocumentSQLComando1 and the middle fragment;
                // only the tail selects which documents are counted. The literal "C" is passed to
                // LeituraInt in the same way by each count and sum method.
                return DAL_create_BD.LeituraInt(SQL_Command.get_instance().contDocumentSQLComando1() +
                    valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().contDocumentSQLComando2(),"C");
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public int contWorkDocument(string DtInicio, string DtTermino)
        {
            try
            {
                return DAL_create_BD.LeituraInt(SQL_Command.get_instance().contDocumentSQLComando1() +
                    valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().contWorkDocumentSQLComando2(), "C");
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public int contPayDocument(string DtInicio, string DtTermino)
        {
            try
            {
                return DAL_create_BD.LeituraInt(SQL_Command.get_instance().contDocumentSQLComando1() +
                   valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().contPayDocumentSQLComando2(), "C");
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public decimal somaDebito(string DtInicio, string DtTermino)
        {
            try
            {
                // The three debit sums share somaDebitoSQLComando1 and the middle fragment, and
                // each picks its rows with its own tail; the value comes back as a decimal through
                // Leituradecimal.
                return DAL_create_BD.Leituradecimal(SQL_Command.get_instance().somaDebitoSQLComando1() +
                   valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().somaDebitoSQLComando2(), "C");
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public decimal somaWorkDebito(string DtInicio, string DtTermino)
        {
            try
            {
                return DAL_create_BD.Leituradecimal(SQL_Command.get_instance().somaDebitoSQLComando1() +
                   valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().somaWorkDebitoSQLComando2(), "C");
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public decimal somaPayDebito(string DtInicio, string DtTermino)
        {
            try
            {
                return DAL_create_BD.Leituradecimal(SQL_Command.get_instance().somaDebitoSQLComando1() +
                   valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().somaPayDebitoSQLComando2(), "C");
            }
            catch (Exception ex)
            {

                throw;
            }
        }


        public decimal somaCredito(string DtInicio, string DtTermino)
        {
            try
            {
                // The credit sums mirror the debit sums, starting from somaCreditoSQLComando1
                // instead.
                return DAL_create_BD.Leituradecimal(SQL_Command.get_instance().somaCreditoSQLComando1() +
                   valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().somaCreditoSQLComando2(), "C");
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public decimal somaWorkCredito(string DtInicio, string DtTermino)
        {
            try
            {
                // The tail here is contWorkDocumentSQLComando2, the same fragment that
                // contWorkDocument appends.
                return DAL_create_BD.Leituradecimal(SQL_Command.get_instance().somaCreditoSQLComando1() +
                   valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().contWorkDocumentSQLComando2(), "C");
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        public decimal somaPayCredito(string DtInicio, string DtTermino)
        {
            try
            {
                // Ends with somaPayCreditoSQLComando2, the pay-document tail for credit sums.
                return DAL_create_BD.Leituradecimal(SQL_Command.get_instance().somaCreditoSQLComando1() +
                   valorSQL(DtInicio) + SQL_Command.get_instance().DadosAllDocumentSQLComando2() + valorSQL(DtTermino) + SQL_Command.get_instance().somaPayCreditoSQLComando2(), "C");
            }
            catch (Exception ex)
            {

                throw;
            }
        }

    }
}

/*
 * Turns an existing invoice into a new document and records partial cancellations, using one
 * invoice id (IDFACTURA) as the key for every lookup against the source row. ConvertDocumentos and
 * AnulacaoParcial follow the same path: set date and time from the database, fill the shared
 * acessoDados.Parameters array mostly from source-row reads, run one insert, and on success hand
 * off to follow-up routines. AnulacaoParcial then calls RegistarPagamento and
 * AlterarOCreditoNaFActuar. atualizaProduto recalculates stock per product of the invoice, and F
 * refills the shared listaColunas with column names.
 */
using Keyboard;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DAL;
using DAL.Configuracao;


namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Copies the invoice identified by IDFACTURA into a new document with EntFactura's code
        /// and type, then converts its lines through ConvertItens. Any exception, including a
        /// failed date or decimal parse, makes it return false; otherwise it returns ConvertItens'
        /// result.
        /// </summary>
        public bool ConvertDocumentos(MODEL.Comercial.FaturaDTO EntFactura, string IDFACTURA)
        {

            try
            {
                List<MySqlParameter> ListaparametrosMysql = new List<MySqlParameter>();
                // Date and time come from the database server, not the local clock, and must be
                // set before the hash at parameter 12 is computed, since both are hash inputs.
                EntFactura.Data = dalSuporte.data_BD();
                EntFactura.Hora = dalSuporte.hora_BD();

                //Inserir na factura
                acessoDados.Parameters = new MySqlParameter[30];
                // Parameter positions follow the order that the Inserirdocumentos command expects,
                // so adding or moving an entry means changing the array size of 30 as well.
                acessoDados.Parameters[0] = new MySqlParameter(Base.DAL.DAL_campos.Factura.N_Documento, MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = EntFactura.Codigo;
                acessoDados.Parameters[1] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Tipo, MySqlDbType.LongText);
                acessoDados.Parameters[1].Value = EntFactura.Tipo;
                acessoDados.Parameters[2] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdCliente, MySqlDbType.Int32);
                // Every Leitura call looks up the same source row, keyed by Tabela.Factura +
                // IDFACTURA + CampoPK, and returns one named column from it.
                acessoDados.Parameters[2].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.IdCliente);
                acessoDados.Parameters[3] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdVendedor, MySqlDbType.LongText);
                acessoDados.Parameters[3].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.IdVendedor);
                acessoDados.Parameters[4] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Data, MySqlDbType.DateTime);
                acessoDados.Parameters[4].Value = EntFactura.Data;

                acessoDados.Parameters[5] = new MySqlParameter(Base.DAL.DAL_campos.Factura.DataVencimento, MySqlDbType.DateTime);
                // The stored due date is parsed with Convert.ToDateTime under the current culture
                // and written back as a string in FormatoDeDataUS; an unparseable value throws and
                // the method returns false.
                acessoDados.Parameters[5].Value = Convert.ToDateTime(acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.DataVencimento)).ToString(Base.acesso_bll.FormatoDeDataUS);
                acessoDados.Parameters[6] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Credito, MySqlDbType.Decimal);
                acessoDados.Parameters[6].Value = acessoDados.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Credito);
                acessoDados.Parameters[7] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Debito, MySqlDbType.Decimal);


                // The source debit is formatted with SepararDecimalAlertaFacturaParaXML and parsed
                // back to decimal, so the value keeps only what that format keeps. It is also
                // stored in EntFactura.Debito, which parameter 8 and the hash below read, so this
                // line must stay before them.
                acessoDados.Parameters[7].Value = EntFactura.Debito = Convert.ToDecimal(Convert.ToDecimal(acessoDados.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Debito)).ToString(Base.acesso_bll.SepararDecimalAlertaFacturaParaXML));


                // Only for type Tb_FT is the outstanding amount reset to the full debit; other
                // types carry over the source row's RestoPagar unchanged.
                if (EntFactura.Tipo == Base.acesso_bll.Tb_FT)
                {
                    acessoDados.Parameters[8] = new MySqlParameter(Base.DAL.DAL_campos.Factura.RestoPagar, MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = EntFactura.Debito;
                }
                else
                {
                    acessoDados.Parameters[8] = new MySqlParameter(Base.DAL.DAL_campos.Factura.RestoPagar, MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = acessoDados.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.RestoPagar);
                }

                acessoDados.Parameters[9] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Iva, MySqlDbType.Decimal);
                acessoDados.Parameters[9].Value = acessoDados.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Iva);

                acessoDados.Parameters[10] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Desconto, MySqlDbType.Decimal);
                acessoDados.Parameters[10].Value = acessoDados.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Desconto);

                acessoDados.Parameters[11] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdUsuario, MySqlDbType.LongText);
                acessoDados.Parameters[11].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.IdUsuario);
                acessoDados.Parameters[12] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Hash, MySqlDbType.LongText);
                // The hash covers the new code, the debit read above, the type, and date;time, so
                // changing any of these after this line leaves the stored hash out of step with
                // the row.
                acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);

                acessoDados.Parameters[13] = new MySqlParameter(Base.DAL.DAL_campos.Factura.KeyPrimaria, MySqlDbType.LongText);
                acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                acessoDados.Parameters[14] = new MySqlParameter(Base.DAL.DAL_campos.Factura.DocumentoAnulado, MySqlDbType.LongText);
                // The source invoice id is stored as the document this new one refers to, which
                // links the two rows.
                acessoDados.Parameters[14].Value = IDFACTURA;


                acessoDados.Parameters[15] = new MySqlParameter(Base.DAL.DAL_campos.Hora.Hora, MySqlDbType.DateTime);
                // EntFactura.Hora is the server time string from hora_BD and is parsed here into a
                // DateTime.
                acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                acessoDados.Parameters[16] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Total, MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = acessoDados.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Total);

                acessoDados.Parameters[17] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Valor, MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = acessoDados.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Valor);
                acessoDados.Parameters[18] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NContribuinte, MySqlDbType.VarChar);
                // The issuer tax number comes from the company settings, not from the source
                // invoice.
                acessoDados.Parameters[18].Value = Base.acesso_bll.ReturnEmpresaNIF();
                acessoDados.Parameters[19] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeProduto, MySqlDbType.VarChar);
                acessoDados.Parameters[19].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.NomeProduto);
                acessoDados.Parameters[20] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Codigo, MySqlDbType.VarChar);
                acessoDados.Parameters[20].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Codigo);
                acessoDados.Parameters[21] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeCliente, MySqlDbType.VarChar);
                acessoDados.Parameters[21].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.NomeCliente);
                acessoDados.Parameters[22] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NContribuinteCliente, MySqlDbType.VarChar);
                acessoDados.Parameters[22].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.NContribuinteCliente);

                acessoDados.Parameters[23] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdUsuarioFactura, MySqlDbType.Int32);
                // IDUSUARIOFACTURA is a static value read at call time, so it must hold the
                // intended user before this method runs; the warehouse id at parameter 27 is also
                // looked up with it.
                acessoDados.Parameters[23].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                acessoDados.Parameters[24] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeVendedor, MySqlDbType.VarChar);
                // Seller name and user name are set to Nulo here instead of being copied from the
                // source row.
                acessoDados.Parameters[24].Value = Base.acesso_bll.Nulo;
                acessoDados.Parameters[25] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeUsuario, MySqlDbType.VarChar);
                acessoDados.Parameters[25].Value = Base.acesso_bll.Nulo;
                acessoDados.Parameters[26] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Observacao, MySqlDbType.VarChar);
                acessoDados.Parameters[26].Value = EntFactura.Observacao;
                acessoDados.Parameters[27] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdArmazem, MySqlDbType.Int32);
                acessoDados.Parameters[27].Value =
                    acessoDados.LeituraInt(Base.acesso_bll.Tabela.Usuario + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA,
                    Base.DAL.DAL_campos.Usuario.IdArmazem);
                acessoDados.Parameters[28] = new MySqlParameter(Base.DAL.DAL_campos.Configuracao.IdModulo, MySqlDbType.Int32);
                acessoDados.Parameters[28].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                acessoDados.Parameters[29] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Descricao, MySqlDbType.VarChar);
                acessoDados.Parameters[29].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Descricao);
                // The follow-up line conversion runs only when the insert reports success.
                if (acessoDados.executarComandoParamentro(Base.DAL.DAL_Guardar.Inserirdocumentos, acessoDados.Parameters))
                {
                    //converter as Items
                    return ConvertItens(EntFactura.Codigo, IDFACTURA);
                }

            }
            catch
            {

                return false;
            }

            // Reached only when the insert returns false without throwing; ConvertItens is then
            // not run.
            return true;
        }
        /// <summary>
        /// Records a partial cancellation of invoice IDFACTURA as a new credit document, cancels
        /// the chosen products, logs a cancelled payment, and returns the result of
        /// AlterarOCreditoNaFActuar. Any exception during these steps returns false.
        /// </summary>
        public bool AnulacaoParcial(MODEL.Comercial.FaturaDTO EntFactura, string IDFACTURA, decimal Total, decimal iva, decimal desconto, List<MODEL.Comercial.DTO_Produto> Produtos)
        {

            try
            {
                List<MySqlParameter> ListaparametrosMysql = new List<MySqlParameter>();
                EntFactura.Data = dalSuporte.data_BD();
                EntFactura.Hora = dalSuporte.hora_BD();
                // Credito is set to the full Total and Status to the source id before building
                // parameters, because the hash, RestoPagar, DocumentoAnulado and RegistarPagamento
                // all read these fields.
                EntFactura.Credito = Total;
                EntFactura.Status = IDFACTURA;
                //Inserir na factura
                acessoDados.Parameters = new MySqlParameter[32];
                acessoDados.Parameters[0] = new MySqlParameter(Base.DAL.DAL_campos.Factura.N_Documento, MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = EntFactura.Codigo;
                acessoDados.Parameters[1] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Tipo, MySqlDbType.LongText);
                acessoDados.Parameters[1].Value = EntFactura.Tipo;
                acessoDados.Parameters[2] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdCliente, MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.IdCliente);

                acessoDados.Parameters[3] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdVendedor, MySqlDbType.LongText);
                // Unlike ConvertDocumentos, the seller id is not copied from the source invoice.
                acessoDados.Parameters[3].Value = Base.acesso_bll.Nulo;
                acessoDados.Parameters[4] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Data, MySqlDbType.DateTime);
                acessoDados.Parameters[4].Value = EntFactura.Data;
                acessoDados.Parameters[5] = new MySqlParameter(Base.DAL.DAL_campos.Factura.DataVencimento, MySqlDbType.DateTime);
                acessoDados.Parameters[5].Value = Convert.ToDateTime(acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.DataVencimento)).ToString(Base.acesso_bll.FormatoDeDataUS);
                acessoDados.Parameters[6] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Credito, MySqlDbType.Decimal);
                // The stored credit is the amount net of IVA with the discount added back.
                // Example: Total 1140, iva 140, desconto 50 gives 1140 - 140 + 50 = 1050, while
                // RestoPagar below keeps the full 1140.
                acessoDados.Parameters[6].Value = Total - iva + desconto;
                acessoDados.Parameters[7] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Debito, MySqlDbType.Decimal);
                // A credit document carries no debit, so 0 is stored here.
                acessoDados.Parameters[7].Value = 0;
                acessoDados.Parameters[8] = new MySqlParameter(Base.DAL.DAL_campos.Factura.RestoPagar, MySqlDbType.Decimal);
                acessoDados.Parameters[8].Value = EntFactura.Credito;
                acessoDados.Parameters[9] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Iva, MySqlDbType.Decimal);
                acessoDados.Parameters[9].Value = iva;
                acessoDados.Parameters[10] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Desconto, MySqlDbType.Decimal);
                acessoDados.Parameters[10].Value = desconto;
                acessoDados.Parameters[11] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdUsuario, MySqlDbType.LongText);
                acessoDados.Parameters[11].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.IdUsuario);

                acessoDados.Parameters[12] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Hash, MySqlDbType.LongText);
                // Unlike ConvertDocumentos, the hash takes Credito, which equals Total, as its
                // amount.
                acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Credito, EntFactura.Tipo, EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);
                acessoDados.Parameters[13] = new MySqlParameter(Base.DAL.DAL_campos.Factura.KeyPrimaria, MySqlDbType.LongText);
                acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                acessoDados.Parameters[14] = new MySqlParameter(Base.DAL.DAL_campos.Factura.DocumentoAnulado, MySqlDbType.LongText);
                acessoDados.Parameters[14].Value = EntFactura.Status;

                acessoDados.Parameters[15] = new MySqlParameter(Base.DAL.DAL_campos.Hora.Hora, MySqlDbType.DateTime);
                acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                acessoDados.Parameters[16] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Total, MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = acessoDados.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Total);
                acessoDados.Parameters[17] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Valor, MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = acessoDados.Leituradecimal(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Valor);
                acessoDados.Parameters[18] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NContribuinte, MySqlDbType.VarChar);
                acessoDados.Parameters[18].Value = Base.acesso_bll.ReturnEmpresaNIF();
                acessoDados.Parameters[19] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeProduto, MySqlDbType.VarChar);
                acessoDados.Parameters[19].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.NomeProduto);
                acessoDados.Parameters[20] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Codigo, MySqlDbType.VarChar);
                acessoDados.Parameters[20].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Codigo);

                acessoDados.Parameters[21] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeCliente, MySqlDbType.VarChar);
                acessoDados.Parameters[21].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.NomeCliente);
                acessoDados.Parameters[22] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NContribuinteCliente, MySqlDbType.VarChar);
                acessoDados.Parameters[22].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.NContribuinteCliente);

                acessoDados.Parameters[23] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdUsuarioFactura, MySqlDbType.Int32);
                acessoDados.Parameters[23].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                acessoDados.Parameters[24] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeVendedor, MySqlDbType.VarChar);
                acessoDados.Parameters[24].Value = Base.acesso_bll.Nulo;

                acessoDados.Parameters[25] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeUsuario, MySqlDbType.VarChar);
                // The user name is the employee currently logged in.
                acessoDados.Parameters[25].Value = Base.acesso_bll.ReturnNomeFuncionarioLogado();
                acessoDados.Parameters[26] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Observacao, MySqlDbType.VarChar);
                acessoDados.Parameters[26].Value = EntFactura.Observacao;
                acessoDados.Parameters[27] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdArmazem, MySqlDbType.Int32);
                acessoDados.Parameters[27].Value =
                    acessoDados.LeituraInt(Base.acesso_bll.Tabela.Usuario + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA,
                    Base.DAL.DAL_campos.Usuario.IdArmazem);
                acessoDados.Parameters[28] = new MySqlParameter(Base.DAL.DAL_campos.Configuracao.IdModulo, MySqlDbType.Int32);
                acessoDados.Parameters[28].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

                acessoDados.Parameters[29] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Descricao, MySqlDbType.VarChar);
                acessoDados.Parameters[29].Value = acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Descricao);
                acessoDados.Parameters[30] = new MySqlParameter(Base.DAL.DAL_campos.Factura.ObserncaoNC, MySqlDbType.VarChar);
                // OBSERVACAO_NOTA_CREDITO is a static value read at call time and fills the extra
                // credit-note column, one of the two extra entries that bring this array to 32.
                acessoDados.Parameters[30].Value = MODEL.Comercial.ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO;
                acessoDados.Parameters[31] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NOrdem, MySqlDbType.VarChar);
                acessoDados.Parameters[31].Value = EntFactura.N_orden;

                // This uses InserirDocComparamentro, not Inserirdocumentos, because the parameter
                // list has 32 entries and includes ObserncaoNC and NOrdem.
                if (acessoDados.executarComandoParamentro(Base.DAL.DAL_Guardar.InserirDocComparamentro, acessoDados.Parameters))
                {
                    // IDMUDULO 2 sends the products to the hotel variant of the line cancellation,
                    // and any other module uses AnularItensParcial. The return values of these
                    // calls and of RegistarPagamento are not checked, so only
                    // AlterarOCreditoNaFActuar decides the result.
                    if (MODEL.Configuracao.DTO_configura.IDMUDULO == 2)
                        AnularItensParcialHoteleiro(EntFactura, IDFACTURA, Produtos);
                    else AnularItensParcial(EntFactura, IDFACTURA, Produtos);
                    // RegistarPagamento replaces acessoDados.Parameters, which is safe only
                    // because the document insert has already run.
                    RegistarPagamento(EntFactura, Total);
                    return AlterarOCreditoNaFActuar(EntFactura);
                }

            }
            catch 
            {

                return false;
            }

            // Reached only when the document insert returns false without throwing, in which case
            // no products, payment or credit are touched.
            return true;
        }
        /// <summary>
        /// Reads the client id of the given invoice as an int, using the same row key as the
        /// document methods.
        /// </summary>
        public int buscarIdCliente(string IDFACTURA)
        {
            return acessoDados.LeituraInt(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.IdCliente);
        }
        /// <summary>
        /// Inserts one cancelled-payment record for the document in dto with the amount Total and
        /// returns the command's result. There is no try block, so exceptions reach the caller;
        /// AnulacaoParcial turns them into false.
        /// </summary>
        public bool RegistarPagamento(MODEL.Comercial.FaturaDTO dto, decimal Total)
        {
            acessoDados.Parameters = new MySqlParameter[9];
            acessoDados.Parameters[0] = new MySqlParameter(Base.DAL.DAL_campos.PagamentosAnulados.TipoPagamentoAnulado, MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = Base.acesso_bll.PagAnulado;
            acessoDados.Parameters[1] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Debito, MySqlDbType.Decimal);
            acessoDados.Parameters[1].Value = Total;
            acessoDados.Parameters[2] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Factura, MySqlDbType.VarChar);
            acessoDados.Parameters[2].Value = dto.Codigo;
            acessoDados.Parameters[3] = new MySqlParameter(Base.DAL.DAL_campos.Factura.IdArmazem, MySqlDbType.Int32);
            // The warehouse id is read with the key pagAnuladas + IDUSUARIOFACTURA and the Usuario
            // IdArmazem column.
            acessoDados.Parameters[3].Value = acessoDados.LeituraInt(Base.acesso_bll.Tabela.pagAnuladas + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Base.DAL.DAL_campos.Usuario.IdArmazem);
            acessoDados.Parameters[4] = new MySqlParameter(Base.DAL.DAL_campos.Factura.NomeUsuario, MySqlDbType.VarChar);
            // The user-name column holds the new document code, Letra_Y, and the Status set by the
            // caller, which AnulacaoParcial sets to the source invoice id.
            acessoDados.Parameters[4].Value = dto.Codigo + Base.acesso_bll.Letra_Y + dto.Status;
            acessoDados.Parameters[5] = new MySqlParameter(Base.DAL.DAL_campos.PagamentosAnulados.TipoPagamento, MySqlDbType.VarChar);
            acessoDados.Parameters[5].Value = Base.acesso_bll.VistaDinheiro;
            acessoDados.Parameters[6] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Tipo, MySqlDbType.VarChar);
            // The Tipo column stores a column-name constant: Debito by default, or RestoPagar when
            // the document type equals VistaDinheiro.
            acessoDados.Parameters[6].Value = Base.DAL.DAL_campos.Factura.Debito;
            if (dto.Tipo == Base.acesso_bll.VistaDinheiro)
                acessoDados.Parameters[6].Value = Base.DAL.DAL_campos.Factura.RestoPagar;
            acessoDados.Parameters[7] = new MySqlParameter(Base.DAL.DAL_campos.Factura.MotivoAnulacao, MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = null;
            acessoDados.Parameters[8] = new MySqlParameter(Base.DAL.DAL_campos.Configuracao.IdModulo, MySqlDbType.Int32);
            acessoDados.Parameters[8].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

            return acessoDados.executarComandoParamentro(Base.DAL.DAL_Guardar.InserirpagAnuladas, acessoDados.Parameters);

        }
        /// <summary>
        /// Adjusts warehouse stock and item quantities for every row that ConsultaProdutoAnular
        /// returns for the invoice, and returns false on any exception and true otherwise.
        /// </summary>
        public bool atualizaProduto(string IDFACTURA)
        {

            try
            {
                decimal qtdProCResivada;
                qtdProCResivada = 0;
                // Each row is written into the shared linhaVenda object, which is overwritten on
                // every pass.
                foreach (MODEL.Comercial.POSDTO doc in ConsultaProdutoAnular(IDFACTURA))
                {
                    linhaVenda.Codigo = doc.CODIGO;
                    linhaVenda.Nome = doc.PRODUTO;
                    linhaVenda.Quantidade = doc.QUANTIDADE;
                    // The current stock is read for the product code in the POS warehouse
                    // ID_ArmazemPOS.
                    linhaVenda.Quantidade_atualizada = acessoDados.Leituradecimal(Base.acesso_bll.Tabela.Produto + doc.CODIGO + Base.acesso_bll.Tabela_Armazem_Produto + MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS.ToString(), Base.DAL.DAL_campos.Produto.Quantidade);

                    // The invoice type is read again on each pass, and it selects between the two
                    // stock formulas.
                    if (acessoDados.Leitura(Base.acesso_bll.Tabela.Factura + IDFACTURA + Base.acesso_bll.CampoPK, Base.DAL.DAL_campos.Factura.Tipo) != Base.acesso_bll.Tb_FT)
                    {

                        // For non-FT documents, with a current stock of 10 and an item quantity of
                        // 5: ANULARQTD 2 gives 10 + 5 - 2 = 13, and ANULARQTD 7 takes the else
                        // branch and gives 10 + 7 - 5 = 12.
                        if (doc.ANULARQTD < doc.QUANTIDADE)
                            linhaVenda.Quantidade_nova = linhaVenda.Quantidade_atualizada + linhaVenda.Quantidade - doc.ANULARQTD;
                        else linhaVenda.Quantidade_nova = linhaVenda.Quantidade_atualizada + doc.ANULARQTD - linhaVenda.Quantidade;
                        qtdProCResivada = linhaVenda.Quantidade;
                    }
                    else
                    {
                        // For FT documents, with a current stock of 10 and an item quantity of 5:
                        // ANULARQTD 2 gives 10 - 5 - 2 = 3, and ANULARQTD 7 gives 10 - 7 + 5 = 8.
                        if (doc.ANULARQTD < doc.QUANTIDADE)
                            linhaVenda.Quantidade_nova = linhaVenda.Quantidade_atualizada - linhaVenda.Quantidade - doc.ANULARQTD;
                        else linhaVenda.Quantidade_nova = linhaVenda.Quantidade_atualizada - doc.ANULARQTD + linhaVenda.Quantidade;
                        qtdProCResivada = linhaVenda.Quantidade;
                    }
                    // Both branches store the item's original quantity, which updates the invoice
                    // line matched by invoice id and product code.
                    acessoDados.Parameters = new MySqlParameter[3];
                    acessoDados.Parameters[0] = new MySqlParameter(Base.DAL.DAL_campos.ItemFactura.Quantidade, MySqlDbType.Decimal);
                    acessoDados.Parameters[0].Value = qtdProCResivada;
                    acessoDados.Parameters[1] = new MySqlParameter(Base.DAL.DAL_campos.ItemFactura.NFactura, MySqlDbType.LongText);
                    acessoDados.Parameters[1].Value = IDFACTURA;
                    acessoDados.Parameters[2] = new MySqlParameter(Base.DAL.DAL_campos.ItemFactura.CodigoProduto, MySqlDbType.LongText);
                    acessoDados.Parameters[2].Value = linhaVenda.Codigo;
                    // Product stock is written only if the line update reports success; the stock
                    // update's own result is ignored and the loop continues.
                    if (acessoDados.executarComandoParamentro(Base.DAL.DAL_Guardar.actualizaqtdPortabela, acessoDados.Parameters))
                    {
                        acessoDados.Parameters = new MySqlParameter[3];
                        acessoDados.Parameters[0] = new MySqlParameter(Base.DAL.DAL_campos.Produto.Quantidade, MySqlDbType.Decimal);
                        acessoDados.Parameters[0].Value = linhaVenda.Quantidade_nova;
                        acessoDados.Parameters[1] = new MySqlParameter(Base.DAL.DAL_campos.Produto.CodigoBarras, MySqlDbType.LongText);
                        acessoDados.Parameters[1].Value = linhaVenda.Codigo;

                        acessoDados.Parameters[2] = new MySqlParameter(Base.DAL.DAL_campos.Factura.Tipo, MySqlDbType.LongText);
                        // The type parameter is fixed to the Comercial module, whatever IDMUDULO
                        // is.
                        acessoDados.Parameters[2].Value = MODEL.Base.IDModulo.Comercial;
                        if (acessoDados.executarComandoParamentro(Base.DAL.DAL_Guardar.Actualizarproduto, acessoDados.Parameters))
                        { }
                    }
                }
            }
            catch
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Clears the shared listaColunas and refills it with item and invoice column names in a
        /// fixed order, including repeated entries, then returns that same list instance. Any
        /// earlier holder of the list therefore sees the new contents.
        /// </summary>
        List<string> F()
        {
            listaColunas.Clear();
            listaColunas.Add(Base.DAL.DAL_campos.ItemFactura.CodigoProduto);
            listaColunas.Add(Base.DAL.DAL_campos.ItemFactura.NFactura);
            listaColunas.Add(Base.DAL.DAL_campos.ItemFactura.NFactura);
            listaColunas.Add(Base.DAL.DAL_campos.Factura.Credito);
            listaColunas.Add(Base.DAL.DAL_campos.ItemFactura.CodigoProduto);
            listaColunas.Add(Base.DAL.DAL_campos.Factura.Desconto);
            listaColunas.Add(Base.DAL.DAL_campos.ItemFactura.PVP2);
            listaColunas.Add(Base.DAL.DAL_campos.ItemFactura.Quantidade);
            listaColunas.Add(Base.DAL.DAL_campos.ItemFactura.IdVendedores);
            listaColunas.Add(Base.DAL.DAL_campos.ItemFactura.IVA1);
            listaColunas.Add(Base.DAL.DAL_campos.ItemFactura.Desconto1);
            listaColunas.Add(Base.DAL.DAL_campos.Factura.Desconto);
            listaColunas.Add(Base.DAL.DAL_campos.ItemFactura.Desconto1);
            return listaColunas;
        }
    }
}

/*
 * Business methods for a set of simple church registries and for tithe records, all going through
 * the one DAL_create_BD held in the banco field. Each registry follows the same cycle: a List
 * method returns a DataTable, Add and update methods check a required field and ask LeituraBool
 * whether a matching record exists before running a parameterized command, delete runs only when
 * msgConfirmacao returns true, and a Consulta method rebuilds one DTO_CadBasico from single-column
 * reads. Values spliced into query text pass through Escapar, while values sent as MySqlParameter
 * are bound without it. The tithe section links two writes: Adddizimocontrole draws a receipt
 * number with ID_Factura, keeps it in numeroFactura, inserts the control row and then calls
 * EntradaDizimo, which takes and clears that number for the cash movement. Calls on one instance
 * share banco.Parameters, bindingSource, dto and numeroFactura, so interleaved calls would
 * overwrite one another's state.
 */
using DAL.Configuracao;
using MODEL.Igreja;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using MODEL.Configuracao;
using MODEL.Armazem;

namespace BLL.Igreja
{
    /// <summary>
    /// No constructor is declared, so each instance builds its own DAL_create_BD, DAL_suporte,
    /// DAL_RSA and BindingSource through the field initializers at the end of the class; separate
    /// instances share none of that state.
    /// </summary>
    public class BLL_CadBasico 
    {
        //**********************FUNÇÃO MEMBRO *************************//
        #region FUNÇÃO MEMBRO    
        public DataTable Listafuncaomembro()
        {
            try
            {
                // The entire query text is the value of bra.bru.aiv(); nothing from the caller is
                // added, and the DataTable from retDadosTabela is passed back unchanged.
                return banco.retDadosTabela(bra.bru.aiv());
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        
        #region Dízimo
        public DataTable ListaUltimodizimo()
        {
            try
            {
                // Same pattern as the list above: one argument-free query text from aiW(), with no
                // filtering or shaping of the result in this method.
                return banco.retDadosTabela(bra.bru.aiW());
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        //**********************FUNÇÃO MEMBRO *************************//
        
        //**********************FUNÇÃO MEMBRO *************************//
        #region 
        //FUNÇÃO MEMBRO
        public Boolean Addfuncaomembro(DTO_CadBasico DTO_CadBasico)
                {
            // A Descricao equal to the value of bra.bru.R() stops the add before any database
            // access; the result of msgErro with the ol() text becomes the method's result, and
            // that text is shared by every Descricao check in this class.
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
                {           

                // Duplicate check: the escaped description sits between the texts from aiw() and
                // om(), and a true from LeituraBool sends control to the error branch, so the
                // insert runs only for a description not yet found. Escapar adds no quotes, so any
                // quoting must come from those surrounding texts.
                if (!banco.LeituraBool(bra.bru.aiw() + Escapar(DTO_CadBasico.Descricao) + bra.bru.om()))
                    {
                    // A new one-slot array replaces whatever the previous write left in
                    // banco.Parameters, so parameters from another method never reach this
                    // command.
                    banco.Parameters = new MySqlParameter[1];
                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    // Here the description is bound as a parameter value without Escapar, because
                    // the driver sends it apart from the command text; only the duplicate lookup
                    // above splices it into text.
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    if (banco.executarComandoParamentro(bra.bru.aiX(), banco.Parameters))
                        {                        
                            // Success returns whatever msgInformacao yields for the aix() text.
                            return banco.msgInformacao(bra.bru.aix());                      
                        }
                }
                else
                    return banco.msgErro(bra.bru.aiY());

                // Reached only when executarComandoParamentro reports failure, in which case false
                // comes back with no message from this method.
                return false;
                }
        }
        //FUNÇÃO MEMBRO
        public Boolean updfuncaomembroo(DTO_CadBasico DTO_CadBasico)
                {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
                {

                // The update check embeds both the escaped description and the record's own
                // Codigo, joined by aiy() and closed by oP(), so the lookup can tell the edited
                // record apart from others; a hit reuses the add's aiY() error text.
                if (!banco.LeituraBool(bra.bru.aiw() + Escapar(DTO_CadBasico.Descricao) + bra.bru.aiy() + Escapar(DTO_CadBasico.Codigo) + bra.bru.oP()))
                    {
                    banco.Parameters = new MySqlParameter[2];

                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    // Codigo is bound as Int32 though the DTO holds it as text (the Consulta
                    // methods assign the string ID to it), so the conversion happens in the driver
                    // when the command runs.
                    banco.Parameters[1] = new MySqlParameter(bra.bru.aiZ(), MySqlDbType.Int32);
                    banco.Parameters[1].Value = DTO_CadBasico.Codigo;

                    if (banco.executarComandoParamentro(bra.bru.aiz(), banco.Parameters))
                        {
                            return banco.msgInformacao(bra.bru.aJA());
                        }
                }
                else
                    return banco.msgErro(bra.bru.aiY());

                return false;
                }
        }
        //FUNÇÃO MEMBRO
        public Boolean deletefuncaomembro(DTO_CadBasico DTO_CadBasico)
                {
            // The delete is gated on msgConfirmacao with a text joining eG() and Descricao, so
            // callers fill Descricao here even though only Codigo reaches the database.
            if (banco.msgConfirmacao(bra.bru.eG() + DTO_CadBasico.Descricao))
                {
                // Codigo is escaped and appended with no closing text, and executarComando's
                // result is returned as is, without a success message.
                return banco.executarComando(bra.bru.aJa() + Escapar(DTO_CadBasico.Codigo));
                }
            // A false from msgConfirmacao leaves the database untouched.
            return false;
        }
        //FUNÇÃO MEMBRO
        public List<DTO_CadBasico> Consultafuncaomembro(string ID)
        {
            try
            {
                // Clear and then a new list give this call a list that starts empty; the
                // BindingSource and the dto field are shared by every Consulta method in the
                // class.
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_CadBasico>();

                // A new DTO is built each time, and the dto field is left pointing at the last
                // record loaded by any Consulta method.
                dto = new DTO_CadBasico();
                dto.Codigo = ID;
                // Leitura runs the lookup made of aJB(), the escaped ID and CU(), and returns the
                // column named by Q(), the same name Addfuncaomembro uses for its description
                // parameter.
                dto.Descricao = banco.Leitura(bra.bru.aJB() + Escapar(ID) + bra.bru.CU(), bra.bru.Q());
                bindingSource.Add(dto);
            }
            catch { }
            // The cast returns the list assigned at the start of this call, holding at most one
            // DTO.
            return bindingSource.DataSource as List<DTO_CadBasico>;
        }
        #endregion


        //**********************DEPARTAMENTO*************************//
        #region DEPARTAMENTO    
        public DataTable Listadepartamento(string TIPO)
        {
            try
            {
                // TIPO is escaped and set between aJb() and CU(), so the table depends on the
                // caller's type text; a null TIPO adds nothing between the two texts.
                return banco.retDadosTabela(bra.bru.aJb() + Escapar(TIPO) + bra.bru.CU());
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        //**********************DEPARTAMENTO*************************//

        //**********************DEPARTAMENTO*************************//
        #region 
        //DEPARTAMENTO
        public Boolean Adddepartamento(DTO_CadBasico DTO_CadBasico)
                {
            // Departments share the ol() message for a missing description with every other
            // registry in the class.
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
                {

                // The department duplicate lookup receives only the description, not Tipo, even
                // though Tipo is stored with the row below.
                if (!banco.LeituraBool(bra.bru.aJC() + Escapar(DTO_CadBasico.Descricao) + bra.bru.om()))
                    {
                    banco.Parameters = new MySqlParameter[2];
                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    // Tipo is the second bound value, under the BS() name, the same parameter name
                    // EntradaDizimo uses for its second slot.
                    banco.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.VarChar);
                    banco.Parameters[1].Value = DTO_CadBasico.Tipo;
                    if (banco.executarComandoParamentro(bra.bru.aJc(), banco.Parameters))
                        {
                            // Department success and duplicate texts, aJD() and aJd(), are
                            // separate from those of the member-function registry.
                            return banco.msgInformacao(bra.bru.aJD());
                        }
                }
                else
                    return banco.msgErro(bra.bru.aJd());

                return false;
                }
        }
        //DEPARTAMENTO
        public Boolean upddepartamento(DTO_CadBasico DTO_CadBasico)
                {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
                {

                // Update reuses the add lookup aJC() but joins the escaped code with aJE() and
                // closes with oP(); a hit is answered with the same aJd() text as the add.
                if (!banco.LeituraBool(bra.bru.aJC() + Escapar(DTO_CadBasico.Descricao) + bra.bru.aJE() + Escapar(DTO_CadBasico.Codigo) + bra.bru.oP()))
                    {
                    banco.Parameters = new MySqlParameter[2];

                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    // Only description and code are bound on update; no Tipo value is passed to
                    // the update command.
                    banco.Parameters[1] = new MySqlParameter(bra.bru.qT(), MySqlDbType.Int32);
                    banco.Parameters[1].Value = DTO_CadBasico.Codigo;
                    if (banco.executarComandoParamentro(bra.bru.aJe(), banco.Parameters))
                        {
                            return banco.msgInformacao(bra.bru.aJF());
                        }
                }
                else
                    return banco.msgErro(bra.bru.aJd());

                return false;
                }
        }
        //DEPARTAMENTO
        public Boolean deletedepartamento(DTO_CadBasico DTO_CadBasico)
                {
            if (banco.msgConfirmacao(bra.bru.eG() + DTO_CadBasico.Descricao))
                {
                // Same confirm-then-execute rule as the member-function delete, with aJf() as the
                // command prefix.
                return banco.executarComando(bra.bru.aJf() + Escapar(DTO_CadBasico.Codigo));
                }
            return false;
        }
        //DEPARTAMENTO
        public List<DTO_CadBasico> Consultadepartamento(string ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_CadBasico>();

                dto = new DTO_CadBasico();
                dto.Codigo = ID;
                // Only Codigo and Descricao are filled; Tipo is not read back into the returned
                // DTO.
                dto.Descricao = banco.Leitura(bra.bru.aJG() + Escapar(ID) + bra.bru.CU(), bra.bru.Q());
                bindingSource.Add(dto);
            }
            catch { }
            return bindingSource.DataSource as List<DTO_CadBasico>;
        }
        #endregion

        //**********************DIZIMO*************************//
        #region DIZIMO    
        public DataTable Listadizimo()
        {
            try
            {
                // Argument-free list query from aJg(), returned unchanged.
                return banco.retDadosTabela(bra.bru.aJg());
            }
            catch (Exception ex)
            { throw ex; }
        }
        public DataTable Listadizimocontrole(string inicia, string final)
        {
            try
            {
                // Both bounds are escaped and spliced as text between aJH(), aJh() and K(); no
                // parsing or order check is done, so their format must already match what the
                // query text expects.
                return banco.retDadosTabela(bra.bru.aJH() + Escapar(inicia) + bra.bru.aJh() + Escapar(final) + bra.bru.K());
            }
            catch (Exception ex)
            { throw ex; }
        }
        public DataTable Listadizimocontrole()
        {
            try
            {
                // This overload takes no bounds and uses its own query text, aJI(), instead of the
                // ranged one.
                return banco.retDadosTabela(bra.bru.aJI());
            }
            catch (Exception ex)
            { throw ex; }
        }

        public DataTable ListadizimoDevedores(DateTime dataSelecionada, DateTime fimMes)
        {
            try
            {
                // The period always starts on day 1 of dataSelecionada's month, whatever day was
                // picked; fimMes is used exactly as passed.
                DateTime inicioMes = new DateTime(dataSelecionada.Year, dataSelecionada.Month, 1);
                // Both boundary dates are turned into text with the same bz() format before being
                // placed in the query.
                string dataInicio = inicioMes.ToString(bra.bru.bz());
                string dataFim = fimMes.ToString(bra.bru.bz());
                string dataInicioParaCalculo = inicioMes.ToString(bra.bru.aJi());
                // Counts calendar months from the start month to fimMes's month; the increment
                // below makes the count inclusive. Example: start in month 11 and fimMes in month
                // 2 of the next year gives (1 × 12) + 2 − 11 = 3, then 4, covering months 11, 12,
                // 1 and 2. No check follows, so a fimMes in an earlier month gives zero or a
                // negative count.
                int mesesNoIntervalo = (fimMes.Year - inicioMes.Year) * 12 + fimMes.Month - inicioMes.Month;
                mesesNoIntervalo++;
                // string.Format fills placeholders by index from this argument list: indexes 0, 1,
                // 2, 5 and 6 receive the month count and 3 and 4 the start and end dates, so
                // reordering the arguments moves values into other slots.
                string query = string.Format(bra.bru.aJJ(), mesesNoIntervalo, mesesNoIntervalo, mesesNoIntervalo, dataInicio, dataFim, mesesNoIntervalo, mesesNoIntervalo);

                return banco.retDadosTabela(query);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public decimal ValorDizimado(DTO_CadBasico DTO_CadBasico)
        {
            // Reads the column named by aJK(), the same name Adddizimo binds Arracadar under, from
            // the record whose key is the escaped Iddizimo appended after aJj().
            return banco.Leituradecimal(bra.bru.aJj() + Escapar(DTO_CadBasico.Iddizimo), bra.bru.aJK());
        }
        public int IDMEmbro(DTO_CadBasico DTO_CadBasico)
        {
            // Same lookup text as ValorDizimado but reading the aJk() column, the name Adddizimo
            // binds Idmembro under; calling both methods runs two separate queries.
            return banco.LeituraInt(bra.bru.aJj() + Escapar(DTO_CadBasico.Iddizimo), bra.bru.aJk());
        }
        //DIZIMO
        public Boolean Adddizimo(DTO_CadBasico DTO_CadBasico)
        {
            // Three required fields are checked in order, Idmembro, Salario and Arracadar, each
            // against the value of bra.bru.R(); only the first failing one produces a message.
            if (DTO_CadBasico.Idmembro == bra.bru.R())
                return banco.msgErro(bra.bru.aiP());
            else
                if (DTO_CadBasico.Salario == bra.bru.R())
                return banco.msgErro(bra.bru.aJL());
            else
                if (DTO_CadBasico.Arracadar == bra.bru.R())
                return banco.msgErro(bra.bru.aJl());
            else
            {

                // The duplicate lookup keys on the member alone, so a member already found makes
                // the add fail with aJn(), the same text upddizimo uses.
                if (!banco.LeituraBool(bra.bru.aJM() + Escapar(DTO_CadBasico.Idmembro) + bra.bru.om()))
                {
                    // Salario and Arracadar are compared as strings above but bound as Decimal,
                    // and Data is bound as Date; the conversion happens in the driver when the
                    // command runs.
                    banco.Parameters = new MySqlParameter[4];

                    banco.Parameters[0] = new MySqlParameter(bra.bru.aJk(), MySqlDbType.Int32);
                    banco.Parameters[0].Value = DTO_CadBasico.Idmembro;
                    banco.Parameters[1] = new MySqlParameter(bra.bru.QW(), MySqlDbType.Decimal);
                    banco.Parameters[1].Value = DTO_CadBasico.Salario;
                    banco.Parameters[2] = new MySqlParameter(bra.bru.aJK(), MySqlDbType.Decimal);
                    banco.Parameters[2].Value = DTO_CadBasico.Arracadar;
                    banco.Parameters[3] = new MySqlParameter(bra.bru.bu(), MySqlDbType.Date);
                    banco.Parameters[3].Value = DTO_CadBasico.Data;

                    if (banco.executarComandoParamentro(bra.bru.aJm(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.aJN());
                    }
                }
                else
                    return banco.msgErro(bra.bru.aJn());

                return false;
            }
        }

        public string ID_Factura()
        {
            // CodigoFactura receives a lookup built around the current year from data_BD_ANO, the
            // aJP() text (also written to slot 1 of EntradaDizimo's parameters) and the SERIEFE
            // series, so the number depends on the year and series at call time.
            return suporte.CodigoFactura(bra.bru.aJO() + suporte.data_BD_ANO() + bra.bru.aJo(), bra.bru.aJP(), DTO_Referencias.SERIEFE);
        }
        public Boolean EntradaDizimo(DTO_CadBasico DTO_CadBasico, int id, string referencia)
        {
            ///FINANCEIRO
            try
            {
                List<MySqlParameter> listaparametro = new List<MySqlParameter>();
                // The receipt number already given to the control record is reused when there is
                // one; otherwise it is drawn here. It serves as the document number and as the
                // reference. It is also hashed into the signature below, so all three stay
                // consistent.
                string num_doc = numeroFactura ?? ID_Factura();
                // Cleared at once, so a later EntradaDizimo that is not preceded by
                // Adddizimocontrole draws its own number instead of reusing this one.
                numeroFactura = null;
                //MOVIMENTO DE CAIXA
                banco.Parameters = new MySqlParameter[27];

                // The 27 slots are named by bra.bru calls and must match the names used in the
                // aJQ() command text; each value comes from the DTO, the arguments, a lookup or a
                // constant.
                banco.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar);
                banco.Parameters[0].Value = num_doc;
                banco.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
                banco.Parameters[1].Value = bra.bru.aJP();
                banco.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32);
                banco.Parameters[2].Value = DTO_CadBasico.Idmembro;
                banco.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText);
                banco.Parameters[3].Value = bra.bru.R();
                banco.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                banco.Parameters[4].Value = suporte.data_hora_BD();
                banco.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime);
                banco.Parameters[5].Value = suporte.data_hora_BD();
                banco.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                // Valor fills both slot 6 and slot 8, while slots 7, 9 and 10 are zero.
                banco.Parameters[6].Value = DTO_CadBasico.Valor;
                banco.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal);
                banco.Parameters[7].Value = 0;
                banco.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal);
                banco.Parameters[8].Value = DTO_CadBasico.Valor;
                banco.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                banco.Parameters[9].Value = 0;
                banco.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                banco.Parameters[10].Value = 0;
                banco.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText);
                banco.Parameters[11].Value = bra.bru.R();
                banco.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText);
                // Apart from num_doc, the hash takes a zero, the jO() text, the current date
                // joined by dh() to the current date-time, and the current date again; each date
                // comes from a separate suporte call.
                banco.Parameters[12].Value = rsa.Hash(num_doc, 0, bra.bru.jO(), suporte.data_BD() + bra.bru.dh() + suporte.data_hora_BD(), suporte.data_BD());
                banco.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText);
                // Sinplificarchave is read from the DAL_RSA type itself, not from the rsa
                // instance, and stored next to the hash.
                banco.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                banco.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText);
                banco.Parameters[14].Value = num_doc;
                banco.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.VarChar);
                banco.Parameters[15].Value = suporte.data_hora_BD();
                banco.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal);
                banco.Parameters[16].Value = 0;
                banco.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal);
                banco.Parameters[17].Value = 0;
                banco.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar);
                banco.Parameters[18].Value = bra.bru.Jg();
                banco.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar);
                banco.Parameters[19].Value = bra.bru.R();
                banco.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar);
                banco.Parameters[20].Value = bra.bru.R();
                banco.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar);
                banco.Parameters[21].Value = bra.bru.R();
                banco.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar);
                // An extra query inside the parameter build: the escaped Idmembro is placed
                // between aJp() and K() and the Kt() column is read; an exception here goes to the
                // catch below and the method returns false.
                banco.Parameters[22].Value = banco.Leitura(bra.bru.aJp() + Escapar(DTO_CadBasico.Idmembro) + bra.bru.K(), bra.bru.Kt());
                banco.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                // id is whatever the caller supplies; Adddizimocontrole passes its own id argument
                // straight through.
                banco.Parameters[23].Value = id;
                banco.Parameters[24] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32);
                banco.Parameters[24].Value = 0;
                banco.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                // referencia comes from the caller; Adddizimocontrole passes the aJr() text.
                banco.Parameters[25].Value = referencia;
                banco.Parameters[26] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
                // The module id is read from the static DTO_configura at call time.
                banco.Parameters[26].Value = DTO_configura.IDMUDULO;
                // The method returns true only when the insert succeeds.
                if (!banco.executarComandoParamentro(bra.bru.aJQ(), banco.Parameters))
                    return false;
            }
            catch
            {
                // Any exception, whether from drawing the number, the member lookup, hashing or
                // the insert, ends in false with no message; numeroFactura is null in every path
                // that reaches here.
                return false;
            }
            return true;
        }//FIM DE FUNÇÃO

        /// <summary>
        /// Returns the receipt number when both the control insert and the cash movement succeed,
        /// and the value of bra.bru.R() otherwise, including when Idmembro equals that value;
        /// unlike the other writers, it shows no message itself.
        /// </summary>
        public string Adddizimocontrole(DTO_CadBasico DTO_CadBasico, int id)
        {
            if (DTO_CadBasico.Idmembro == bra.bru.R())
                return bra.bru.R();
            else
            {

                banco.Parameters = new MySqlParameter[5];

                // Iddizimo and Idforma are bound as Int32 and Valor as Decimal, although the DTO
                // carries them as strings.
                banco.Parameters[0] = new MySqlParameter(bra.bru.aJq(), MySqlDbType.Int32);
                banco.Parameters[0].Value = DTO_CadBasico.Iddizimo;
                banco.Parameters[1] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                banco.Parameters[1].Value = DTO_CadBasico.Valor;
                banco.Parameters[2] = new MySqlParameter(bra.bru.Qz(), MySqlDbType.Int32);
                banco.Parameters[2].Value = DTO_CadBasico.Idforma;
                banco.Parameters[3] = new MySqlParameter(bra.bru.bu(), MySqlDbType.Date);
                banco.Parameters[3].Value = DTO_CadBasico.Data;
                banco.Parameters[4] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar);
                // The assignment both sets the parameter and keeps the receipt number on the DTO.
                // That number is returned on success, and EntradaDizimo books the payment under
                // the same number.
                banco.Parameters[4].Value = DTO_CadBasico.Obs = numeroFactura = ID_Factura();
                if (banco.executarComandoParamentro(bra.bru.aJR(), banco.Parameters))
                {
                    // EntradaDizimo is called with the DTO, the caller's id and the aJr()
                    // reference, and picks up the number from numeroFactura, so both rows carry
                    // the same receipt number.
                    if (EntradaDizimo(DTO_CadBasico, id, bra.bru.aJr()))
                    {
                       
                                return DTO_CadBasico.Obs;  
                             
                    }
                }

                // Cleared here for the case where the control insert failed and EntradaDizimo
                // never ran; when EntradaDizimo did run it has already cleared the field.
                numeroFactura = null;
                return bra.bru.R();
            }
        }
        //DIZIMO
        public Boolean upddizimo(DTO_CadBasico DTO_CadBasico)
                {
            // Same three field checks, in the same order and with the same texts, as Adddizimo.
            if (DTO_CadBasico.Idmembro == bra.bru.R())
                return banco.msgErro(bra.bru.aiP());
            else
                 if (DTO_CadBasico.Salario == bra.bru.R())
                return banco.msgErro(bra.bru.aJL());
            else
                 if (DTO_CadBasico.Arracadar == bra.bru.R())
                return banco.msgErro(bra.bru.aJl());
            else
                {

                // The duplicate lookup takes the member and the record's Codigo, joined by aJS()
                // and closed by oP(), and a hit reuses Adddizimo's aJn() text.
                if (!banco.LeituraBool(bra.bru.aJM() + Escapar(DTO_CadBasico.Idmembro) + bra.bru.aJS() + Escapar(DTO_CadBasico.Codigo) + bra.bru.oP()))
                    {
                    banco.Parameters = new MySqlParameter[5];

                    banco.Parameters[0] = new MySqlParameter(bra.bru.aJk(), MySqlDbType.Int32);
                    banco.Parameters[0].Value = DTO_CadBasico.Idmembro;
                    banco.Parameters[1] = new MySqlParameter(bra.bru.QW(), MySqlDbType.Decimal);
                    banco.Parameters[1].Value = DTO_CadBasico.Salario;
                    banco.Parameters[2] = new MySqlParameter(bra.bru.aJK(), MySqlDbType.Decimal);
                    banco.Parameters[2].Value = DTO_CadBasico.Arracadar;
                    // Codigo goes under aJq(), the name the control methods use for Iddizimo,
                    // while the member is bound under aJk() as in Adddizimo.
                    banco.Parameters[3] = new MySqlParameter(bra.bru.aJq(), MySqlDbType.Int32);
                    banco.Parameters[3].Value = DTO_CadBasico.Codigo;
                    banco.Parameters[4] = new MySqlParameter(bra.bru.bu(), MySqlDbType.Date);
                    banco.Parameters[4].Value = DTO_CadBasico.Data;

                    if (banco.executarComandoParamentro(bra.bru.aJs(), banco.Parameters))
                        {
                            return banco.msgInformacao(bra.bru.aJT());                         
                        }
                }
                else
                    return banco.msgErro(bra.bru.aJn());

                return false;
                }
        }
        //DIZIMO
        public Boolean upddizimocontrole(DTO_CadBasico DTO_CadBasico)
            {
            // Control updates check Idmembro, Valor and Idforma, each with its own message, but
            // run no duplicate lookup.
            if (DTO_CadBasico.Idmembro == bra.bru.R())
                return banco.msgErro(bra.bru.aiP());
            else
                if (DTO_CadBasico.Valor == bra.bru.R())
                return banco.msgErro(bra.bru.aJt());
            else
                 if (DTO_CadBasico.Idforma == bra.bru.R())
                return banco.msgErro(bra.bru.aJU());
            
            else
                {
                // Only the control row is written; the cash movement created by EntradaDizimo is
                // not touched by this method.
                banco.Parameters = new MySqlParameter[5];

                banco.Parameters[0] = new MySqlParameter(bra.bru.aJq(), MySqlDbType.Int32);
                banco.Parameters[0].Value = DTO_CadBasico.Iddizimo;
                banco.Parameters[1] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                banco.Parameters[1].Value = DTO_CadBasico.Valor;
                banco.Parameters[2] = new MySqlParameter(bra.bru.Qz(), MySqlDbType.Int32);
                banco.Parameters[2].Value = DTO_CadBasico.Idforma;
                banco.Parameters[3] = new MySqlParameter(bra.bru.bu(), MySqlDbType.Date);
                banco.Parameters[3].Value = DTO_CadBasico.Data;
                // The record key Codigo is the fifth value, under aJu(), distinct from the aJq()
                // name that carries Iddizimo.
                banco.Parameters[4] = new MySqlParameter(bra.bru.aJu(), MySqlDbType.Int32);
                banco.Parameters[4].Value = DTO_CadBasico.Codigo;

                

                if (banco.executarComandoParamentro(bra.bru.aJV(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.aJv());
                    }
                else
                {

                    // A failed command returns false with no message.
                    return false;
                }
                }
        }
        //DIZIMO
        public Boolean deletedizimo(DTO_CadBasico DTO_CadBasico)
                {
            if (banco.msgConfirmacao(bra.bru.eG() + DTO_CadBasico.Descricao))
                {
                // Confirm-then-delete as in the other registries, with aJW() as prefix; Descricao
                // is used only in the confirmation text.
                return banco.executarComando(bra.bru.aJW() + Escapar(DTO_CadBasico.Codigo));
                }
            return false;
        }
        //DIZIMO
        public Boolean deletedizimocontrole(DTO_CadBasico DTO_CadBasico)
            {
            if (banco.msgConfirmacao(bra.bru.eG() + DTO_CadBasico.Descricao))
                {
                // Deletes a control row by Codigo through the aJw() prefix; no cash movement is
                // removed in this method.
                return banco.executarComando(bra.bru.aJw() + Escapar(DTO_CadBasico.Codigo));
                }
            return false;
        }
        //DIZIMO
        public List<DTO_CadBasico> Consultadizimo(string ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_CadBasico>();

                dto = new DTO_CadBasico();
                dto.Codigo = ID;
                // Each field is a separate Leitura call over the same lookup text, so loading one
                // record costs four queries.
                dto.Idmembro = banco.Leitura(bra.bru.aJX() + Escapar(ID) + bra.bru.CU(), bra.bru.aJk());
                dto.Salario = banco.Leitura(bra.bru.aJX() + Escapar(ID) + bra.bru.CU(), bra.bru.QW());
                dto.Arracadar = banco.Leitura(bra.bru.aJX() + Escapar(ID) + bra.bru.CU(), bra.bru.aJK());
                dto.Data = banco.Leitura(bra.bru.aJX() + Escapar(ID) + bra.bru.CU(), bra.bru.bu());

                bindingSource.Add(dto);
            }
            catch { }
            return bindingSource.DataSource as List<DTO_CadBasico>;
        }
        //DIZIMO
        public List<DTO_CadBasico> Consultadizimocontrole(string ID)
            {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_CadBasico>();

                dto = new DTO_CadBasico();
                dto.Codigo = ID;
                // Idmembro is read through the aJx() lookup, while Iddizimo, Idforma, Valor and
                // Data share the aJY() lookup, five queries in all.
                dto.Idmembro = banco.Leitura(bra.bru.aJx() + Escapar(ID) + bra.bru.CU(), bra.bru.aJk());
                dto.Iddizimo = banco.Leitura(bra.bru.aJY() + Escapar(ID) + bra.bru.CU(), bra.bru.aJq());
                dto.Idforma = banco.Leitura(bra.bru.aJY() + Escapar(ID) + bra.bru.CU(), bra.bru.Qz());
                dto.Valor = banco.Leitura(bra.bru.aJY() + Escapar(ID) + bra.bru.CU(), bra.bru.N());
                dto.Data = banco.Leitura(bra.bru.aJY() + Escapar(ID) + bra.bru.CU(), bra.bru.bu());

                bindingSource.Add(dto);
            }
            catch { }
            return bindingSource.DataSource as List<DTO_CadBasico>;
        }

        //DIZIMO
        public string Membro(string ID_ENTIDADE)
        {
            // The escaped id is appended after aiu() with no closing text, and the bB() column is
            // returned.
            return banco.Leitura(bra.bru.aiu() + Escapar(ID_ENTIDADE), bra.bru.bB());
        }
        //DIZIMO
        public string Forma(string ID_FORMAENTREGADIZIMO)
        {
            // Same pattern with the aJy() prefix and the escaped id, returning the Q() column.
            return banco.Leitura(bra.bru.aJy() + Escapar(ID_FORMAENTREGADIZIMO), bra.bru.Q());
        }

        #endregion




        //**********************ESTADO MEMBRO*************************//
        #region ESTADO MEMBRO    
        public DataTable Listaestadomembro()
        {
            try
            {
                // Argument-free list from aJZ(), returned unchanged.
                return banco.retDadosTabela(bra.bru.aJZ());
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        //**********************ESTADO MEMBRO*************************//
        
        //**********************ESTADO MEMBRO*************************//
        #region 
        //ESTADO MEMBRO
        public Boolean Addestadomembro(DTO_CadBasico DTO_CadBasico)
                {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
                {

                // Duplicate check for this registry uses aJz() as the lookup prefix and the shared
                // om() closing text, like the other add methods.
                if (!banco.LeituraBool(bra.bru.aJz() + Escapar(DTO_CadBasico.Descricao) + bra.bru.om()))
                    {
                    banco.Parameters = new MySqlParameter[1];
                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    if (banco.executarComandoParamentro(bra.bru.ajA(), banco.Parameters))
                        {
                            // Success and duplicate texts here are aja() and ajB(); ajB() also
                            // answers a duplicate on update.
                            return banco.msgInformacao(bra.bru.aja());
                        }
                }
                else
                    return banco.msgErro(bra.bru.ajB());

                return false;
                }
        }
        //ESTADO MEMBRO
        public Boolean updestadomembro(DTO_CadBasico DTO_CadBasico)
                {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
                {

                // From this registry on, the update check closes with ajC() instead of oP(); the
                // Codigo is joined by ajb().
                if (!banco.LeituraBool(bra.bru.aJz() + Escapar(DTO_CadBasico.Descricao) + bra.bru.ajb() + Escapar(DTO_CadBasico.Codigo) + bra.bru.ajC()))
                    {
                    banco.Parameters = new MySqlParameter[2];

                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    // Code is bound as Int32 under ajc(), the second of two slots after the
                    // description.
                    banco.Parameters[1] = new MySqlParameter(bra.bru.ajc(), MySqlDbType.Int32);
                    banco.Parameters[1].Value = DTO_CadBasico.Codigo;
                    if (banco.executarComandoParamentro(bra.bru.ajD(), banco.Parameters))
                        {
                            return banco.msgInformacao(bra.bru.ajd());
                        }
                }
                else
                    return banco.msgErro(bra.bru.ajB());

                return false;
            }
        }
        //ESTADO MEMBRO
        public Boolean deleteestadomembro(DTO_CadBasico DTO_CadBasico)
            {
            if (banco.msgConfirmacao(bra.bru.eG() + DTO_CadBasico.Descricao))
                {
                // ajE() prefix plus the escaped Codigo; executarComando's result is returned
                // directly.
                return banco.executarComando(bra.bru.ajE() + Escapar(DTO_CadBasico.Codigo));
                }
            return false;
        }
        //ESTADO MEMBRO
        public List<DTO_CadBasico> Consultaestadomembro(string ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_CadBasico>();

                dto = new DTO_CadBasico();
                dto.Codigo = ID;
                // Read with the aje() lookup and the Q() column, the same column name every
                // single-description registry in this class reads.
                dto.Descricao = banco.Leitura(bra.bru.aje() + Escapar(ID) + bra.bru.CU(), bra.bru.Q());
                bindingSource.Add(dto);
            }
            catch { }
            return bindingSource.DataSource as List<DTO_CadBasico>;
        }
        #endregion

        #region ORGANIZADOR EVENTO
        public DataTable Listaorganizadorevento()
        {
            try
            {
                // Argument-free list from ajF().
                return banco.retDadosTabela(bra.bru.ajF());
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        //**********************ESTADO MEMBRO*************************//

        //**********************ORGANIZADOR EVENTO*************************//
        #region 
        //ORGANIZADOR EVENTO
        public Boolean Addorganizadorevento(DTO_CadBasico DTO_CadBasico)
        {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
            {

                // Organizer descriptions are checked with the ajf() lookup before insert; ajH() is
                // the duplicate text for both add and update.
                if (!banco.LeituraBool(bra.bru.ajf() + Escapar(DTO_CadBasico.Descricao) + bra.bru.om()))
                {
                    banco.Parameters = new MySqlParameter[1];
                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    if (banco.executarComandoParamentro(bra.bru.ajG(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.ajg());
                    }
                }
                else
                    return banco.msgErro(bra.bru.ajH());

                return false;
            }
        }
        //ORGANIZADOR EVENTO
        public Boolean updorganizadorevento(DTO_CadBasico DTO_CadBasico)
        {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
            {

                // ajh() joins the escaped Codigo; the ajC() close is shared with the other
                // registries that follow.
                if (!banco.LeituraBool(bra.bru.ajf() + Escapar(DTO_CadBasico.Descricao) + bra.bru.ajh() + Escapar(DTO_CadBasico.Codigo) + bra.bru.ajC()))
                {
                    banco.Parameters = new MySqlParameter[2];

                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    // The code slot is named by ajI() for this registry.
                    banco.Parameters[1] = new MySqlParameter(bra.bru.ajI(), MySqlDbType.Int32);
                    banco.Parameters[1].Value = DTO_CadBasico.Codigo;
                    if (banco.executarComandoParamentro(bra.bru.aji(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.ajJ());
                    }
                }
                else
                    return banco.msgErro(bra.bru.ajH());

                return false;
            }
        }
        //ORGANIZADOR EVENTO
        public Boolean deleteorganizadorevento(DTO_CadBasico DTO_CadBasico)
        {
            if (banco.msgConfirmacao(bra.bru.eG() + DTO_CadBasico.Descricao))
            {
                // ajj() prefix plus the escaped Codigo, run only after confirmation.
                return banco.executarComando(bra.bru.ajj() + Escapar(DTO_CadBasico.Codigo));
            }
            return false;
        }
        //ORGANIZADOR EVENTO
        public List<DTO_CadBasico> Consultaorganizadorevento(string ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_CadBasico>();

                dto = new DTO_CadBasico();
                dto.Codigo = ID;
                // Lookup prefix ajK() with the CU() close used by every Consulta method.
                dto.Descricao = banco.Leitura(bra.bru.ajK() + Escapar(ID) + bra.bru.CU(), bra.bru.Q());
                bindingSource.Add(dto);
            }
            catch { }
            return bindingSource.DataSource as List<DTO_CadBasico>;
        }
        #endregion

        #region FORMA ENTREGA DIZIMO    
        public DataTable Listaformaentragadizimo()
        {
            try
            {
                // Argument-free list from ajk().
                return banco.retDadosTabela(bra.bru.ajk());
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        //**********************FORMA ENTREGA DIZIMO*************************//

        //**********************FORMA ENTREGA DIZIMO*************************//
        #region 
        //FORMA ENTREGA DIZIMO
        public Boolean Addformaentragadizimo(DTO_CadBasico DTO_CadBasico)
        {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
            {

                // Delivery-form descriptions use the ajL() lookup and the ajm() duplicate text.
                if (!banco.LeituraBool(bra.bru.ajL() + Escapar(DTO_CadBasico.Descricao) + bra.bru.om()))
                {
                    banco.Parameters = new MySqlParameter[1];
                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    if (banco.executarComandoParamentro(bra.bru.ajl(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.ajM());
                    }
                }
                else
                    return banco.msgErro(bra.bru.ajm());

                return false;
            }
        }
        //FORMA ENTREGA DIZIMO
        public Boolean updformaentragadizimo(DTO_CadBasico DTO_CadBasico)
        {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
            {

                // Update joins the escaped Codigo with ajN() and closes with ajC().
                if (!banco.LeituraBool(bra.bru.ajL() + Escapar(DTO_CadBasico.Descricao) + bra.bru.ajN() + Escapar(DTO_CadBasico.Codigo) + bra.bru.ajC()))
                {
                    banco.Parameters = new MySqlParameter[2];

                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    banco.Parameters[1] = new MySqlParameter(bra.bru.ajn(), MySqlDbType.Int32);
                    banco.Parameters[1].Value = DTO_CadBasico.Codigo;
                    if (banco.executarComandoParamentro(bra.bru.ajO(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.ajo());
                    }
                }
                else
                    return banco.msgErro(bra.bru.ajm());

                return false;
            }
        }
        //FORMA ENTREGA DIZIMO
        public Boolean deleteformaentragadizimo(DTO_CadBasico DTO_CadBasico)
        {
            if (banco.msgConfirmacao(bra.bru.eG() + DTO_CadBasico.Descricao))
            {
                // ajP() prefix plus the escaped Codigo.
                return banco.executarComando(bra.bru.ajP() + Escapar(DTO_CadBasico.Codigo));
            }
            return false;
        }
        //FORMA ENTREGA DIZIMO
        public List<DTO_CadBasico> Consultaformaentragadizimo(string ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_CadBasico>();

                dto = new DTO_CadBasico();
                dto.Codigo = ID;
                // The Q() column from the ajp() lookup.
                dto.Descricao = banco.Leitura(bra.bru.ajp() + Escapar(ID) + bra.bru.CU(), bra.bru.Q());
                bindingSource.Add(dto);
            }
            catch { }
            return bindingSource.DataSource as List<DTO_CadBasico>;
        }
        #endregion

        #region ESTADO BEM    
        public DataTable Listaestadobem()
        {
            try
            {
                // Argument-free list from ajQ().
                return banco.retDadosTabela(bra.bru.ajQ());
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        //**********************ESTADO BEM*************************//

        //**********************ESTADO BEM*************************//
        #region 
        //ESTADO BEM
        public Boolean Addestadobem(DTO_CadBasico DTO_CadBasico)
        {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
            {

                // Asset-state descriptions use the ajq() lookup; ajS() is the duplicate text for
                // add and update.
                if (!banco.LeituraBool(bra.bru.ajq() + Escapar(DTO_CadBasico.Descricao) + bra.bru.om()))
                {
                    banco.Parameters = new MySqlParameter[1];
                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    if (banco.executarComandoParamentro(bra.bru.ajR(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.ajr());
                    }
                }
                else
                    return banco.msgErro(bra.bru.ajS());

                return false;
            }
        }
        //ESTADO BEM
        public Boolean updestadobem(DTO_CadBasico DTO_CadBasico)
        {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
            {

                // Update joins the escaped Codigo with ajs() and closes with ajC().
                if (!banco.LeituraBool(bra.bru.ajq() + Escapar(DTO_CadBasico.Descricao) + bra.bru.ajs() + Escapar(DTO_CadBasico.Codigo) + bra.bru.ajC()))
                {
                    banco.Parameters = new MySqlParameter[2];

                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    banco.Parameters[1] = new MySqlParameter(bra.bru.ajT(), MySqlDbType.Int32);
                    banco.Parameters[1].Value = DTO_CadBasico.Codigo;
                    if (banco.executarComandoParamentro(bra.bru.ajt(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.ajU());
                    }
                }
                else
                    return banco.msgErro(bra.bru.ajS());

                return false;
            }
        }
        //ESTADO BEM
        public Boolean deleteestadobem(DTO_CadBasico DTO_CadBasico)
        {
            if (banco.msgConfirmacao(bra.bru.eG() + DTO_CadBasico.Descricao))
            {
                // aju() prefix plus the escaped Codigo.
                return banco.executarComando(bra.bru.aju() + Escapar(DTO_CadBasico.Codigo));
            }
            return false;
        }
        //ESTADO BEM
        public List<DTO_CadBasico> Consultaestadobem(string ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_CadBasico>();

                dto = new DTO_CadBasico();
                dto.Codigo = ID;
                // The Q() column from the ajV() lookup.
                dto.Descricao = banco.Leitura(bra.bru.ajV() + Escapar(ID) + bra.bru.CU(), bra.bru.Q());
                bindingSource.Add(dto);
            }
            catch { }
            return bindingSource.DataSource as List<DTO_CadBasico>;
        }
        #endregion
        //**********************ESTADO BEM*************************//
      
        //**********************ORFÃO*************************//
        #region ORFÃO    
        public DataTable ListaOrfao()
        {
            try
            {
                // Argument-free list from ajv(); no filter is applied here.
                return banco.retDadosTabela(bra.bru.ajv());
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion

        #region VIUVAS    
        public DataTable ListaViuvas()
        {
            try
            {
                // Argument-free list from ajW(); no filter is applied here.
                return banco.retDadosTabela(bra.bru.ajW());
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        //**********************ORFÃO*************************//

        #region Configuração Orfãos
        //Tipo
        public DataTable ListaTipoorfao()
        {
            try
            {
                // Argument-free list from ajw().
                return banco.retDadosTabela(bra.bru.ajw());
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        //**********************Tipo ORFÃO*************************//

        //**********************Tipo ORFÃO*************************//
        #region 
        //Tipo ORFÃO
        public Boolean AddTipoorfao(DTO_CadBasico DTO_CadBasico)
        {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
            {

                // Orphan-type descriptions use the ajX() lookup; ajy() is the duplicate text for
                // add and update.
                if (!banco.LeituraBool(bra.bru.ajX() + Escapar(DTO_CadBasico.Descricao) + bra.bru.om()))
                {
                    banco.Parameters = new MySqlParameter[1];
                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    if (banco.executarComandoParamentro(bra.bru.ajx(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.ajY());
                    }
                }
                else
                    return banco.msgErro(bra.bru.ajy());

                return false;
            }
        }
        //Tipo ORFÃO
        public Boolean updTipoorfao(DTO_CadBasico DTO_CadBasico)
        {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
            {

                // Update joins the escaped Codigo with ajZ() and closes with ajC().
                if (!banco.LeituraBool(bra.bru.ajX() + Escapar(DTO_CadBasico.Descricao) + bra.bru.ajZ() + Escapar(DTO_CadBasico.Codigo) + bra.bru.ajC()))
                {
                    banco.Parameters = new MySqlParameter[2];

                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    // The code slot is named by ajz() for this registry.
                    banco.Parameters[1] = new MySqlParameter(bra.bru.ajz(), MySqlDbType.Int32);
                    banco.Parameters[1].Value = DTO_CadBasico.Codigo;
                    if (banco.executarComandoParamentro(bra.bru.aKA(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.aKa());
                    }
                }
                else
                    return banco.msgErro(bra.bru.ajy());

                return false;
            }
        }
        //Tipo ORFÃO
        public Boolean deleteTipoorfao(DTO_CadBasico DTO_CadBasico)
        {
            if (banco.msgConfirmacao(bra.bru.eG() + DTO_CadBasico.Descricao))
            {
                // aKB() prefix plus the escaped Codigo.
                return banco.executarComando(bra.bru.aKB() + Escapar(DTO_CadBasico.Codigo));
            }
            return false;
        }
        //Tipo ORFÃO
        public List<DTO_CadBasico> ConsultaTipoorfao(string ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_CadBasico>();

                dto = new DTO_CadBasico();
                dto.Codigo = ID;
                // The Q() column from the aKb() lookup.
                dto.Descricao = banco.Leitura(bra.bru.aKb() + Escapar(ID) + bra.bru.CU(), bra.bru.Q());
                bindingSource.Add(dto);
            }
            catch { }
            return bindingSource.DataSource as List<DTO_CadBasico>;
        }
        #endregion

        //**********************Tipo Viuva*************************//
        #region Tipo Viuva    
        public DataTable ListaTipoviuva()
        {
            try
            {
                // Argument-free list from aKC().
                return banco.retDadosTabela(bra.bru.aKC());
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        //**********************Tipo Viuva*************************//

        //**********************Tipo Viuva*************************//
        #region 
        //Tipo Viuva
        public Boolean AddTipoviuva(DTO_CadBasico DTO_CadBasico)
        {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
            {

                // Widow-type descriptions use the aKc() lookup; aKE() is the duplicate text for
                // add and update.
                if (!banco.LeituraBool(bra.bru.aKc() + Escapar(DTO_CadBasico.Descricao) + bra.bru.om()))
                {
                    banco.Parameters = new MySqlParameter[1];
                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    if (banco.executarComandoParamentro(bra.bru.aKD(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.aKd());
                    }
                }
                else
                    return banco.msgErro(bra.bru.aKE());

                return false;
            }
        }
        //Tipo Viuva
        public Boolean updTipoviuva(DTO_CadBasico DTO_CadBasico)
        {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
            {

                // Update joins the escaped Codigo with aKe() and closes with ajC().
                if (!banco.LeituraBool(bra.bru.aKc() + Escapar(DTO_CadBasico.Descricao) + bra.bru.aKe() + Escapar(DTO_CadBasico.Codigo) + bra.bru.ajC()))
                {
                    banco.Parameters = new MySqlParameter[2];

                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    banco.Parameters[1] = new MySqlParameter(bra.bru.aKF(), MySqlDbType.Int32);
                    banco.Parameters[1].Value = DTO_CadBasico.Codigo;
                    if (banco.executarComandoParamentro(bra.bru.aKf(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.aKG());
                    }
                }
                else
                    return banco.msgErro(bra.bru.aKE());

                return false;
            }
        }
        //Tipo Viuva
        public Boolean deleteTipoviuva(DTO_CadBasico DTO_CadBasico)
        {
            if (banco.msgConfirmacao(bra.bru.eG() + DTO_CadBasico.Descricao))
            {
                // aKg() prefix plus the escaped Codigo.
                return banco.executarComando(bra.bru.aKg() + Escapar(DTO_CadBasico.Codigo));
            }
            return false;
        }
        //Tipo Viuva
        public List<DTO_CadBasico> ConsultaTipoviuva(string ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_CadBasico>();

                dto = new DTO_CadBasico();
                dto.Codigo = ID;
                // The Q() column from the aKH() lookup.
                dto.Descricao = banco.Leitura(bra.bru.aKH() + Escapar(ID) + bra.bru.CU(), bra.bru.Q());
                bindingSource.Add(dto);
            }
            catch { }
            return bindingSource.DataSource as List<DTO_CadBasico>;
        }
        #endregion

        //**********************Tipo Ajuda*************************//
        #region Tipo Ajuda    
        public DataTable ListaTipoajuda()
        {
            try
            {
                // Argument-free list from aKh().
                return banco.retDadosTabela(bra.bru.aKh());
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
        //**********************Tipo Ajuda*************************//

        //**********************Tipo Ajuda*************************//
        #region 
        //Tipo Ajuda
        public Boolean AddTipoajuda(DTO_CadBasico DTO_CadBasico)
        {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
            {

                // Aid-type descriptions use the aKI() lookup; aKj() is the duplicate text for add
                // and update.
                if (!banco.LeituraBool(bra.bru.aKI() + Escapar(DTO_CadBasico.Descricao) + bra.bru.om()))
                {
                    banco.Parameters = new MySqlParameter[1];
                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    if (banco.executarComandoParamentro(bra.bru.aKi(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.aKJ());
                    }
                }
                else
                    return banco.msgErro(bra.bru.aKj());

                return false;
            }
        }
        //Tipo Ajuda
        public Boolean updTipoajuda(DTO_CadBasico DTO_CadBasico)
        {
            if (DTO_CadBasico.Descricao == bra.bru.R())
                return banco.msgErro(bra.bru.ol());
            else
            {

                // Update joins the escaped Codigo with aKK() and closes with ajC().
                if (!banco.LeituraBool(bra.bru.aKI() + Escapar(DTO_CadBasico.Descricao) + bra.bru.aKK() + Escapar(DTO_CadBasico.Codigo) + bra.bru.ajC()))
                {
                    banco.Parameters = new MySqlParameter[2];

                    banco.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                    banco.Parameters[0].Value = DTO_CadBasico.Descricao;
                    // The aid-type code is bound under aiQ().
                    banco.Parameters[1] = new MySqlParameter(bra.bru.aiQ(), MySqlDbType.Int32);
                    banco.Parameters[1].Value = DTO_CadBasico.Codigo;
                    if (banco.executarComandoParamentro(bra.bru.aKk(), banco.Parameters))
                    {
                        return banco.msgInformacao(bra.bru.aKL());
                    }
                }
                else
                    return banco.msgErro(bra.bru.aKj());

                return false;
            }
        }
        //Tipo Ajuda
        public Boolean deleteTipoajuda(DTO_CadBasico DTO_CadBasico)
        {
            if (banco.msgConfirmacao(bra.bru.eG() + DTO_CadBasico.Descricao))
            {
                // aKl() prefix plus the escaped Codigo.
                return banco.executarComando(bra.bru.aKl() + Escapar(DTO_CadBasico.Codigo));
            }
            return false;
        }
        //Tipo Ajuda
        public List<DTO_CadBasico> ConsultaTipoajuda(string ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<DTO_CadBasico>();

                dto = new DTO_CadBasico();
                dto.Codigo = ID;
                // The Q() column from the aKM() lookup.
                dto.Descricao = banco.Leitura(bra.bru.aKM() + Escapar(ID) + bra.bru.CU(), bra.bru.Q());
                bindingSource.Add(dto);
            }
            catch { }
            return bindingSource.DataSource as List<DTO_CadBasico>;
        }
        #endregion

        private static string Escapar(string valor)
        {
            // A null passes through as null, which string concatenation turns into nothing; other
            // text goes through MySqlHelper.EscapeString, which backslash-escapes quotes and
            // backslashes but adds no surrounding quotes.
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        //******************************QUALQUER VARIAVEL********************************//

        BindingSource bindingSource = new BindingSource();
        private List<string> lista = new List<string>();
        /// <summary>
        /// The one data-access object for the class; each write method replaces its Parameters
        /// array before running a command.
        /// </summary>
        private DAL_create_BD banco = new DAL_create_BD();
        private List<string> listastring = new List<string>();
        /// <summary>
        /// Overwritten by every Consulta method; holds the last DTO built.
        /// </summary>
        DTO_CadBasico dto = new DTO_CadBasico();
        /// <summary>
        /// Pending receipt number: set by Adddizimocontrole, read and cleared by EntradaDizimo, and
        /// null when none is pending.
        /// </summary>
        private string numeroFactura;
        /// <summary>
        /// Supplies the current date, year and date-time values and the receipt codes used by
        /// ID_Factura and EntradaDizimo.
        /// </summary>
        DAL_suporte suporte = new DAL_suporte();
        /// <summary>
        /// Used only by EntradaDizimo, to compute the hash stored with each cash movement.
        /// </summary>
        DAL_RSA rsa = new DAL_RSA(); 

    }
}

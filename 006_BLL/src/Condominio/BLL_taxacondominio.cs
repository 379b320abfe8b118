/*
 * Handles condominium fees: it lists fees and tariffs as DataTables, reads a tariff's decimal
 * value, and adds, deletes, edits and looks up fee records through a shared DAL_create_BD object.
 * Text arguments are escaped and placed between clause strings, and inserts use named MySql
 * parameters after two required-field checks. The lookup builds a one-item list with one query per
 * field, inside a BindingSource reused across calls.
 */
using DAL.Configuracao;
using MODEL.Condominio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Condominio
{
    public class BLL_taxacondominio
    {
        /// <summary>
        /// Holds the one-item list returned by Consultataxa; each call replaces its data source.
        /// </summary>
        private BindingSource binddados = new BindingSource();
        List<string> argadt = new List<string>();
        /// <summary>
        /// Every query, command and message box goes through this object; Addtaxa replaces its
        /// Parameters array.
        /// </summary>
        DAL_create_BD Cmd = new DAL_create_BD();
        List<string> lsEstoque = new List<string>();
        DTO_taxacondominio dto = new DTO_taxacondominio();


        /// <summary>
        /// Null passes through unchanged; other text has its quote and backslash characters escaped
        /// for placement inside a quoted literal.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        public DataTable Listataxa()
        {
            try
            {
                return Cmd.retDadosTabela(MODEL.msgbox.voidMessage.listataxa());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// The escaped description is placed between nometaxapos() and condicao(); exceptions go to
        /// the caller.
        /// </summary>
        public DataTable ListataxaPOS(string DESCRICAO)
        {
            try
            {
                return Cmd.retDadosTabela(MODEL.BancodeDados.Clausulas.nometaxapos() + Escapar(DESCRICAO) + MODEL.BancodeDados.Clausulas.condicao());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Same pattern as ListataxaPOS, using the tarifa() clause prefix.
        /// </summary>
        public DataTable ListaTarifa(string DESCRICAO)
        {
            try
            {
                return Cmd.retDadosTabela(MODEL.BancodeDados.Clausulas.tarifa() + Escapar(DESCRICAO) + MODEL.BancodeDados.Clausulas.condicao());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// The escaped id is wrapped in single quotes here. Leituradecimal reads the valor_tarifa
        /// column as a decimal.
        /// </summary>
        public decimal ValorTarifa(string ID_TARIFA)
        {
            return Cmd.Leituradecimal(MODEL.BancodeDados.Clausulas.valortarifa() + "'" + Escapar(ID_TARIFA) + "'", MODEL.BancodeDados.Colunas.valor_tarifa);
        }

        /// <summary>
        /// Only Descricao and Taxa are checked, in that order, and Idtarifa is sent as given. A
        /// successful insert returns true without showing a success message.
        /// </summary>
        public bool Addtaxa(DTO_taxacondominio DTO_taxacondominio)
        {
            if (DTO_taxacondominio.Descricao == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.mensagens.vazioDesc());
            else
            if (DTO_taxacondominio.Taxa == MODEL.msgbox.mensagens.dadosvazios())

                return Cmd.msgErro(MODEL.msgbox.voidMessage.validarTaxa());
            else
            {

                Cmd.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                Cmd.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.desc, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                Cmd.Parameters[0].Value = DTO_taxacondominio.Descricao;
                // Taxa is bound as Int32, so its value must convert to an integer when the command
                // runs.
                Cmd.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.taxa, MySql.Data.MySqlClient.MySqlDbType.Int32);
                Cmd.Parameters[1].Value = DTO_taxacondominio.Taxa;
                Cmd.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.id_tarifa, MySql.Data.MySqlClient.MySqlDbType.Int32);
                Cmd.Parameters[2].Value = DTO_taxacondominio.Idtarifa;
                if (Cmd.executarComandoParamentro(MODEL.BancodeDados.SQL.addtaxa(), Cmd.Parameters))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Codigo is escaped and quoted rather than converted to an integer, so non-numeric text
        /// does not throw here.
        /// </summary>
        public bool deletetaxa(DTO_taxacondominio DTO_taxacondominio)
        {
            if (Cmd.msgConfirmacao(MODEL.DadosComum.expurgar() + DTO_taxacondominio.Descricao))
            {
                return Cmd.executarComando(MODEL.BancodeDados.SQL.eliminartaxa() + "'" + Escapar(DTO_taxacondominio.Codigo) + "'");
            }
            else
                return false;
        }

        /// <summary>
        /// Asks for no confirmation and does no validation. Only Descricao goes into the text
        /// between updategridpos() and condicao().
        /// </summary>
        public bool Editar(DTO_taxacondominio DTO_taxacondominio)
        {
            return Cmd.executarComando(MODEL.BancodeDados.Clausulas.updategridpos() + Escapar(DTO_taxacondominio.Descricao) + MODEL.BancodeDados.Clausulas.condicao());
        }

        /// <summary>
        /// Any exception is swallowed. Since dto is added last, a failed read returns an empty
        /// list, and Clear empties the list returned by the previous call.
        /// </summary>
        public List<DTO_taxacondominio> Consultataxa(string ID)
        {
            try
            {
                binddados.Clear();
                binddados.DataSource = new List<DTO_taxacondominio>();
                dto = new DTO_taxacondominio();

                dto.Codigo = ID;
                // Each field reruns the same query and keeps one column: three round trips per
                // record.
                dto.Descricao = Cmd.Leitura(MODEL.BancodeDados.SQL.consultataxa() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.desc);
                dto.Idtarifa = Cmd.Leitura(MODEL.BancodeDados.SQL.consultataxa() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.id_tarifa);
                dto.Taxa = Cmd.Leitura(MODEL.BancodeDados.SQL.consultataxa() + Escapar(ID) + MODEL.BancodeDados.Clausulas.condicao(), MODEL.BancodeDados.Colunas.taxa);

                binddados.Add(dto);
            }
            catch
            {
            }

            return binddados.DataSource as List<DTO_taxacondominio>;
        }





    }
}

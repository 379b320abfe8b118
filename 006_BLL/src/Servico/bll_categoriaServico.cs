/*
 * Lists service categories per module, finds a category id from its text, and adds, edits, deletes
 * and reads single categories. Writes reject an empty description, ask LeituraBool whether the
 * description is already used, and only then fill DAL_create_BD.Parameters and execute.
 * Addcategoriaservico1 runs the add steps silently, while the other writes report through msgErro,
 * msgInformacao or msgConfirmacao.
 */
using DAL.Configuracao;
using MODEL.Servico;
using MODEL.Configuracao;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;

namespace BLL.Servico
{
    public class bll_categoriaServico
    {
        /// <summary>
        /// Consultacategoriaservico clears this and sets a new list on each call.
        /// </summary>
        private BindingSource bindingsource = new BindingSource();
        List<string> listresult = new List<string>();
        DAL_create_BD DAL_create_BD = new DAL_create_BD();
      
        /// <summary>
        /// Overwritten by Consultacategoriaservico; the write methods' parameter of the same name
        /// hides it.
        /// </summary>
        DTO_categoriaServico DTO_categoriaServico = new DTO_categoriaServico();
        List<string> lista = new List<string>();

        /// <summary>
        /// The module id and then VariaveisGlobais.pesquisa are appended to the list query.
        /// </summary>
        public DataTable Listacategoriaservico()
        {
            try
            {
                return DAL_create_BD.retDadosTabela(Listas.listacategoriaServico
                    +DTO_configura.IDMUDULO + VariaveisGlobais.pesquisa);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DataTable ListaEquipamento()
        {
            try
            {
                return DAL_create_BD.retDadosTabela(Listas.listaEquipamentos
                    + DTO_configura.IDMUDULO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The text is escaped and closed with a quote, and LeituraInt reads ID_CATEGORIASERVICO
        /// from the match.
        /// </summary>
        public int IDServico(string txt)
        {
            return DAL_create_BD.LeituraInt(Verificacao.equipamentoID + MySqlHelper.EscapeString(txt ?? "") + "'", Campos.ID_CATEGORIASERVICO);
        }

        /// <summary>
        /// The duplicate check carries only the description with controle_base, not the module id,
        /// while the insert stores the current module. A match reports erroDescricao; a failed
        /// insert returns false with no message.
        /// </summary>
        public bool Addcategoriaservico(DTO_categoriaServico DTO_categoriaServico)
        {

            if (DTO_categoriaServico.Descricao == VariaveisGlobais.camp_vazio)
                return DAL_create_BD.msgErro(Mensagens.erroCategoriaServico);
            if (DAL_create_BD.LeituraBool(Verificacao.equipamento + MySqlHelper.EscapeString(DTO_categoriaServico.Descricao ?? "") + Verificacao.controle_base +
                 "'") == false)
            {

                DAL_create_BD.Parameters = new MySqlParameter[2];
                DAL_create_BD.Parameters[0] = new MySqlParameter(Campos.desricao, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_categoriaServico.Descricao;
                DAL_create_BD.Parameters[1] = new MySqlParameter(Campos.IDMODULO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[1].Value = DTO_configura.IDMUDULO;


                if (DAL_create_BD.executarComandoParamentro(Inserts.insertcategoriaServico, DAL_create_BD.Parameters))
                {
                    return DAL_create_BD.msgInformacao(Mensagens.gravado);
                }
             }
            else
            {
                return DAL_create_BD.msgErro(Mensagens.erroDescricao);
            }
            return false;
        }

        /// <summary>
        /// Same checks and insert as Addcategoriaservico, with every outcome a plain true or false.
        /// </summary>
        public bool Addcategoriaservico1(DTO_categoriaServico DTO_categoriaServico)
        {

            if (DTO_categoriaServico.Descricao == VariaveisGlobais.camp_vazio)
                return false;
            if (DAL_create_BD.LeituraBool(Verificacao.equipamento + MySqlHelper.EscapeString(DTO_categoriaServico.Descricao ?? "") + Verificacao.controle_base +
                 "'") == false)
            {

                DAL_create_BD.Parameters = new MySqlParameter[2];
                DAL_create_BD.Parameters[0] = new MySqlParameter(Campos.desricao, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_categoriaServico.Descricao;
                DAL_create_BD.Parameters[1] = new MySqlParameter(Campos.IDMODULO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[1].Value = DTO_configura.IDMUDULO;


                if (DAL_create_BD.executarComandoParamentro(Inserts.insertcategoriaServico, DAL_create_BD.Parameters))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The duplicate check also carries the numeric Codigo with controle_base4, so the edited
        /// row is part of the condition; a non-numeric Codigo puts NULL there.
        /// </summary>
        public bool updcategoriaservico(DTO_categoriaServico DTO_categoriaServico)
        {

            if (DTO_categoriaServico.Descricao == VariaveisGlobais.camp_vazio)
                return DAL_create_BD.msgErro(Mensagens.erroCategoriaServico);
            if (DAL_create_BD.LeituraBool(Verificacao.equipamento + MySqlHelper.EscapeString(DTO_categoriaServico.Descricao ?? "") + Verificacao.controle_base1 +
                IdNumerico(DTO_categoriaServico.Codigo) + Verificacao.controle_base4 + "'") == false)
            {

                DAL_create_BD.Parameters = new MySqlParameter[2];
                DAL_create_BD.Parameters[0] = new MySqlParameter(Campos.desricao, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_categoriaServico.Descricao;
                DAL_create_BD.Parameters[1] = new MySqlParameter(Campos.ID_CATEGORIASERVICO, MySqlDbType.Int32);
                DAL_create_BD.Parameters[1].Value = DTO_categoriaServico.Codigo;



                if (DAL_create_BD.executarComandoParamentro(Inserts.updatecategoriaServico, DAL_create_BD.Parameters))
                {
                    return DAL_create_BD.msgInformacao(Mensagens.update);
                }
            }
            else
            {
                return DAL_create_BD.msgErro(Mensagens.erroDescricao);
            }
            return false;
        }


        /// <summary>
        /// Deletes only after msgConfirmacao returns true; the command ends in the numeric Codigo
        /// or NULL.
        /// </summary>
        public bool deletecategoriaservico(DTO_categoriaServico DTO_categoriaServico)
        {

            if (DAL_create_BD.msgConfirmacao(Mensagens.mensagemEliminar + DTO_categoriaServico.Descricao))
            {
                return DAL_create_BD.executarComando(Deletes.deleteTIPOSERVICO + IdNumerico(DTO_categoriaServico.Codigo));



            }

            return false;
        }

        /// <summary>
        /// Builds a one-item list from the given ID and its description, with the ID escaped as
        /// text. If the read throws, the exception is swallowed and the empty list set above is
        /// returned.
        /// </summary>
        public List<DTO_categoriaServico> Consultacategoriaservico(string ID)
        {
            try
            {
                bindingsource.Clear();
                bindingsource.DataSource = new List<DTO_categoriaServico>();
                DTO_categoriaServico = new DTO_categoriaServico();
                DTO_categoriaServico.Codigo = ID;
                DTO_categoriaServico.Descricao = DAL_create_BD.Leitura(Verificacao.servicoCategoria + MySqlHelper.EscapeString(ID ?? "") + Verificacao.controle_base, Campos.desricao);

                bindingsource.Add(DTO_categoriaServico);
                
                return bindingsource.DataSource
                     as List<DTO_categoriaServico>; ;

            }
            catch
            {
            }

            return bindingsource.DataSource
                     as List<DTO_categoriaServico>; ;
        }

        /// <summary>
        /// "15" stays "15", " 15 " becomes "15", and "abc" or null become NULL.
        /// </summary>
        private static string IdNumerico(string id)
        {
            long valor;
            return long.TryParse(id, out valor) ? valor.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
        }
    }
}

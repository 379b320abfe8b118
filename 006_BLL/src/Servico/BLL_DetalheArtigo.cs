/*
 * Validates, stores and reads detail records (description, detail, category, reference) through
 * one DAL_create_BD instance. Reads append a value to a query fragment from Listas, Campos or
 * Verificacao: numeric ids go through IdNumerico and free text through MySqlHelper.EscapeString.
 * Writes check required fields, ask LeituraBool whether the description is already used in the
 * current module, and only then fill DAL_create_BD.Parameters and execute. DTO_configura.IDMUDULO
 * scopes lists and checks, and module 9 gets its own messages.
 */
using DAL.Configuracao;
using MODEL.Servico;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using MODEL.Configuracao;

namespace BLL.Servico
{
    public class BLL_DetalheArtigo
    {
        /// <summary>
        /// Reused by every ConsultaDetalheEquipamento call, which clears it and assigns a new list,
        /// so each call returns a different list object.
        /// </summary>
        BindingSource bindingsource = new BindingSource();
        /// <summary>
        /// Writes set this instance's Parameters property and execute it in the same method, so
        /// filling and executing must stay together.
        /// </summary>
        DAL_create_BD DAL_create_BD = new DAL_create_BD();
       /// <summary>
       /// Overwritten by ConsultaDetalheEquipamento; inside the write methods a parameter of the
       /// same name hides it.
       /// </summary>
       DTO_detalheartigo DTO_detalheartigo = new DTO_detalheartigo();

        /// <summary>
        /// The module id is appended straight to the list query, so only the current module's rows
        /// are requested; exceptions go back to the caller.
        /// </summary>
        public DataTable Lista()
        {
            try
            {
                return DAL_create_BD.retDadosTabela(Listas.listaDescricaoServicoEquip + DTO_configura.IDMUDULO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// No module suffix here: the Listas text is sent as it is.
        /// </summary>
        public DataTable ListasDetalhes()
        {
            try
            {
                return DAL_create_BD.retDadosTabela(Listas.listaequipamentoDetalhe);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the idEquipamento column for the given detail id; "12" is sent as 12 and "x" as
        /// NULL.
        /// </summary>
        public string IDDetalheEquipamento(string IDDETALHE)
        {
            return DAL_create_BD.Leitura(
                Campos.EquipamentoDetalhe + IdNumerico(IDDETALHE), Campos.idEquipamento);
        }
        public string BuscarDetalheOrdenServico(string ID_ORDEMSERVICO)
        {
            return DAL_create_BD.Leitura(
                Campos.ordemDetalhe + IdNumerico(ID_ORDEMSERVICO), Campos.detalhe);
        }
        public string Detalhe(string IDDETALHE)
        {
            return DAL_create_BD.Leitura(Campos.detalheEquipamentoID + IdNumerico(IDDETALHE), Campos.detalhe);
        }



        /// <summary>
        /// Checks stop at the first empty field, in the order Descricao, Detalhe,
        /// Id_categoriaservico, and return whatever msgErro returns; a blank description with a
        /// detail filled in reports only the first error.
        /// </summary>
        public bool AddDetalheEquipamento(DTO_detalheartigo DTO_detalheartigo)
        {
            //caixa vazia validacao
            if (DTO_detalheartigo.Descricao == VariaveisGlobais.camp_vazio)
                return DAL_create_BD.msgErro(Mensagens.erroCategoriaServico);
            else if (DTO_detalheartigo.Detalhe == VariaveisGlobais.camp_vazio)
                return DAL_create_BD.msgErro(Mensagens.erroDetalhe);
            else if (DTO_detalheartigo.Id_categoriaservico == VariaveisGlobais.camp_vazio)
                return DAL_create_BD.msgErro(Mensagens.erroIDCategoria);
            else       if (DAL_create_BD.LeituraBool(Verificacao.descricaoDetalhe + MySqlHelper.EscapeString(DTO_detalheartigo.Descricao ?? "") +
                 Verificacao.controle_base1 + DTO_configura.IDMUDULO) == false)
                {

                    // Reached only when LeituraBool found no match for the escaped description
                    // plus the module id; slot 2 takes the module from DTO_configura, not from the
                    // DTO.
                    DAL_create_BD.Parameters = new MySqlParameter[5];
                    DAL_create_BD.Parameters[0] = new MySqlParameter(Campos.desricao, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[0].Value = DTO_detalheartigo.Descricao;
                    DAL_create_BD.Parameters[1] = new MySqlParameter(Campos.detalhe, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[1].Value = DTO_detalheartigo.Detalhe;
                    DAL_create_BD.Parameters[2] = new MySqlParameter(Campos.IDMODULO, MySqlDbType.Int32);
                    DAL_create_BD.Parameters[2].Value = DTO_configura.IDMUDULO;
                    DAL_create_BD.Parameters[3] = new MySqlParameter(Campos.ID_CATEGORIASERVICO, MySqlDbType.Int32);
                    DAL_create_BD.Parameters[3].Value = DTO_detalheartigo.Id_categoriaservico;
                    DAL_create_BD.Parameters[4] = new MySqlParameter(Campos.referncia, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[4].Value = DTO_detalheartigo.Referencia;


                    // If the command reports failure, no message is shown and control falls
                    // through to return false.
                    if (DAL_create_BD.executarComandoParamentro(Inserts.insertdetalheserivco, DAL_create_BD.Parameters))
                    {
                        if(DTO_configura.IDMUDULO == 9)
                        return DAL_create_BD.msgInformacao(Mensagens.ArtigoGTVAddicionada);
                        return DAL_create_BD.msgInformacao(Mensagens.DetalheAddicionado);
                }
                }
                else {
                // The description is already in use in this module.
                if (DTO_configura.IDMUDULO == 9)
                    return DAL_create_BD.msgErro(Mensagens.ArigoGTVemUso);
                return DAL_create_BD.msgErro(Mensagens.DetalheEquipamento);
                } 
            return false;
        }

        /// <summary>
        /// Same checks and insert as AddDetalheEquipamento, but every outcome is a plain true or
        /// false with no message.
        /// </summary>
        public bool AddDetalheEquipamento1(DTO_detalheartigo DTO_detalheartigo)
        {
            //caixa vazia validacao
            if (DTO_detalheartigo.Descricao == VariaveisGlobais.camp_vazio)
                return false;
            else if (DTO_detalheartigo.Detalhe == VariaveisGlobais.camp_vazio)
                return false;
            else if (DTO_detalheartigo.Id_categoriaservico == VariaveisGlobais.camp_vazio)
                return false;
            else
            if (DAL_create_BD.LeituraBool(Verificacao.descricaoDetalhe + MySqlHelper.EscapeString(DTO_detalheartigo.Descricao ?? "") +
                 Verificacao.controle_base1 + DTO_configura.IDMUDULO) == false)
                {

                    DAL_create_BD.Parameters = new MySqlParameter[5];
                    DAL_create_BD.Parameters[0] = new MySqlParameter(Campos.desricao, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[0].Value = DTO_detalheartigo.Descricao;
                    DAL_create_BD.Parameters[1] = new MySqlParameter(Campos.detalhe, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[1].Value = DTO_detalheartigo.Detalhe;
                    DAL_create_BD.Parameters[2] = new MySqlParameter(Campos.IDMODULO, MySqlDbType.Int32);
                    DAL_create_BD.Parameters[2].Value = DTO_configura.IDMUDULO;
                    DAL_create_BD.Parameters[3] = new MySqlParameter(Campos.ID_CATEGORIASERVICO, MySqlDbType.Int32);
                    DAL_create_BD.Parameters[3].Value = DTO_detalheartigo.Id_categoriaservico;
                    DAL_create_BD.Parameters[4] = new MySqlParameter(Campos.referncia, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[4].Value = DTO_detalheartigo.Referencia;


                    if (DAL_create_BD.executarComandoParamentro(Inserts.insertdetalheserivco, DAL_create_BD.Parameters))
                    {
                        return true;
                }
                }
                else return false;
            return false;
        }


        /// <summary>
        /// Only Descricao and Detalhe are required here. The uniqueness query also carries the
        /// record's numeric Codigo with controle_base3, so the edited record is part of the
        /// condition.
        /// </summary>
        public bool UpdateDetalheEquipamento(DTO_detalheartigo DTO_detalheartigo)
        {
            //caixa vazia validacao
            if (DTO_detalheartigo.Descricao == VariaveisGlobais.camp_vazio)
                return DAL_create_BD.msgErro(Mensagens.erroCategoriaServico);
            else if (DTO_detalheartigo.Detalhe == VariaveisGlobais.camp_vazio)
                return DAL_create_BD.msgErro(Mensagens.erroDetalhe);
            else
            if (DAL_create_BD.LeituraBool(Verificacao.descricaoDetalhe + MySqlHelper.EscapeString(DTO_detalheartigo.Descricao ?? "") +
                Verificacao.descricaoDetalheCodigo + IdNumerico(DTO_detalheartigo.Codigo) +
                Verificacao.controle_base3 + DTO_configura.IDMUDULO) == false)
            {

                // Slot 2 holds Codigo where the insert holds the module id.
                DAL_create_BD.Parameters = new MySqlParameter[5];
                DAL_create_BD.Parameters[0] = new MySqlParameter(Campos.desricao, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_detalheartigo.Descricao;
                DAL_create_BD.Parameters[1] = new MySqlParameter(Campos.detalhe, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[1].Value = DTO_detalheartigo.Detalhe;
                DAL_create_BD.Parameters[2] = new MySqlParameter(Campos.CODIGO, MySqlDbType.Int32);
                DAL_create_BD.Parameters[2].Value = DTO_detalheartigo.Codigo;
                DAL_create_BD.Parameters[3] = new MySqlParameter(Campos.ID_CATEGORIASERVICO, MySqlDbType.Int32);
                DAL_create_BD.Parameters[3].Value = DTO_detalheartigo.Id_categoriaservico;
                DAL_create_BD.Parameters[4] = new MySqlParameter(Campos.referncia, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[4].Value = DTO_detalheartigo.Referencia;


                if (DAL_create_BD.executarComandoParamentro(Inserts.updateDetalheEquipamento, DAL_create_BD.Parameters))
                {
                    if (DTO_configura.IDMUDULO == 9)
                        return DAL_create_BD.msgInformacao(Mensagens.ArtigoGTVAlterada);
                    return DAL_create_BD.msgInformacao(Mensagens.DetalheAlterado);
                }
            }
            else {
                if (DTO_configura.IDMUDULO == 9)
                    return DAL_create_BD.msgErro(Mensagens.ArigoGTVemUso);
                return DAL_create_BD.msgErro(Mensagens.DetalheEquipamento);
            }
            return false;
        }

        /// <summary>
        /// Nothing is deleted unless msgConfirmacao, shown with the description appended, returns
        /// true; the delete text ends in the numeric Codigo, or NULL if it does not parse.
        /// </summary>
        public bool deleteEquipamento(DTO_detalheartigo DTO_detalheartigo)
        {

            if (DAL_create_BD.msgConfirmacao(Mensagens.mensagemEliminar + DTO_detalheartigo.Descricao))
            {
                return DAL_create_BD.executarComando(Deletes.deleteequipamenetServico + IdNumerico(DTO_detalheartigo.Codigo));



            }

            return false;
        }
        /// <summary>
        /// Four Leitura calls send the same query text and each takes one column into a new DTO,
        /// which replaces the class field; the ID is escaped, not parsed, so it goes in as text.
        /// </summary>
        public List<DTO_detalheartigo> ConsultaDetalheEquipamento(string ID)
        {
            try
            {
                bindingsource.Clear();
                bindingsource.DataSource = new List<DTO_detalheartigo>();
                DTO_detalheartigo = new DTO_detalheartigo();
                DTO_detalheartigo.Codigo = ID;
                DTO_detalheartigo.Descricao = DAL_create_BD.Leitura(Verificacao.equipamentosServicoView + MySqlHelper.EscapeString(ID ?? "") + Verificacao.controle_base, Campos.desricao);
                DTO_detalheartigo.Detalhe = DAL_create_BD.Leitura(Verificacao.equipamentosServicoView + MySqlHelper.EscapeString(ID ?? "") + Verificacao.controle_base, Campos.detalhe);
                DTO_detalheartigo.Id_categoriaservico = DAL_create_BD.Leitura(Verificacao.equipamentosServicoView + MySqlHelper.EscapeString(ID ?? "") + Verificacao.controle_base, Campos.ID_CATEGORIASERVICO);
                DTO_detalheartigo.Referencia = DAL_create_BD.Leitura(Verificacao.equipamentosServicoView + MySqlHelper.EscapeString(ID ?? "") + Verificacao.controle_base, Campos.referncia);

                // Adding through the BindingSource puts the DTO into the list just set as
                // DataSource, which the cast returns.
                bindingsource.Add(DTO_detalheartigo);
                return bindingsource.DataSource
                     as List<DTO_detalheartigo>; ;

            }
            catch
            {
            }

            // Reached only after a swallowed exception; if it came before the Add, the list is the
            // new empty one.
            return bindingsource.DataSource
                     as List<DTO_detalheartigo>; ;
        }

        public string CategoriaServico(string ID_CATEGORIASERVICO)
        {
            return DAL_create_BD.Leitura(
                Campos.servicoCategoriaID + IdNumerico(ID_CATEGORIASERVICO), Campos.desricao);
        }

        /// <summary>
        /// long.TryParse accepts a sign and surrounding spaces, so " 007" gives "7" and "-3" stays
        /// "-3"; null, "7a" or values beyond long give NULL. Invariant culture keeps the digits
        /// plain.
        /// </summary>
        private static string IdNumerico(string id)
        {
            long valor;
            return long.TryParse(id, out valor) ? valor.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
        }


    }
}

/*
 * Handles viuva records. Addviuva and updviuva check the required DTO fields, then look for a
 * conflicting row by member id. If there is none, they write through positional MySQL parameters
 * and report the outcome with DAL_create_BD's message dialogs, returning that dialog's value.
 * Consultaviuva rebuilds one DTO by reading each column with its own query and returns it in a
 * list held by a BindingSource. MEMBRO and TIPOVIUVA return display text for an id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MODEL.Igreja;
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace BLL.Igreja
{
    public class BLL_viuva
    {

        /// <summary>
        /// Backs the list that Consultaviuva returns. It is reset on every call, so that list holds
        /// at most one entry.
        /// </summary>
        private BindingSource bsBLL_viuva = new BindingSource();
        private List<string> listColuna = new List<string>();
        private DAL_create_BD cmd = new DAL_create_BD();
        private List<string> listColunaDefinicao = new List<string>();
        /// <summary>
        /// Replaced by a fresh DTO on each Consultaviuva call before being filled and added to the
        /// list.
        /// </summary>
        private DTO_viuva emailView = new DTO_viuva();
        private DAL_suporte sup = new DAL_suporte();

        public DataTable Listaviuva()
        {
            try
            {
                return cmd.retDadosTabela(AppResources.BLLViuvaBasicSelect);
            }
            catch (Exception m)
            {
                throw m;
            }
        }

        /// <summary>
        /// The fields are checked in a fixed order: member, type, status, children. The first empty
        /// one stops the method with msgErro's result.
        /// </summary>
        public bool Addviuva(DTO_viuva DTO_viuva)
        {
            if (DTO_viuva.Idmembro == AppResources.Empty)
                return cmd.msgErro(AppResources.MemberRequired);

            if (DTO_viuva.Idtipoviuva == AppResources.Empty)
                return cmd.msgErro(AppResources.WidowTypeRequired);

            if (DTO_viuva.Situacao == AppResources.Empty)
                return cmd.msgErro(AppResources.StatusRequired);

            if (DTO_viuva.Nfilhos == AppResources.Empty)
                return cmd.msgErro(AppResources.NumChildrenRequired);

            // Idmembro is parsed as an int before it is joined into the conflict query, so a
            // non-numeric member id throws a FormatException before any write.
            if (!cmd.LeituraBool(AppResources.BLLViuvaAddWidowProhibition + int.Parse(DTO_viuva.Idmembro) + AppResources.BLLViuvaAddWidowProhibitionClose1))
            {
                // The six parameters are positional; the index assignments below must follow this
                // same order.
                cmd.Parameters = new MySqlParameter[6] { new MySqlParameter(AppResources.BLLViuvaParamIdmembro, MySqlDbType.Int32),
                    new MySqlParameter(AppResources.BLLViuvaParamIdtipoviuva, MySqlDbType.Int32),
                    new MySqlParameter(AppResources.BLLViuvaParamData, MySqlDbType.Date),
                    new MySqlParameter(AppResources.BLLViuvaParamResponsavel, MySqlDbType.VarChar),
                    new MySqlParameter(AppResources.BLLViuvaParamSituacao, MySqlDbType.VarChar),
                    new MySqlParameter(AppResources.BLLViuvaParamNfilhos, MySqlDbType.Int32)
                    };

                cmd.Parameters[0].Value = DTO_viuva.Idmembro;
                cmd.Parameters[1].Value = DTO_viuva.Idtipoviuva;
                cmd.Parameters[2].Value = DTO_viuva.Data;
                cmd.Parameters[3].Value = DTO_viuva.Responsavel;
                cmd.Parameters[4].Value = DTO_viuva.Situacao;
                cmd.Parameters[5].Value = DTO_viuva.Nfilhos;

                // On success the result is msgInformacao's return value. A failed command falls
                // through to false.
                if (cmd.executarComandoParamentro(AppResources.BLLViuvaAddWidowUpdateInsert, cmd.Parameters))
                {
                    return cmd.msgInformacao(AppResources.BLLViuvaAddWidowInformacaoSucesso);
                }
            }
            else
                return cmd.msgErro(AppResources.JaExiste);
            return false;
        }

        public bool updviuva(DTO_viuva DTO_viuva)
        {
            if (DTO_viuva.Idmembro == AppResources.Empty)
                return cmd.msgErro(AppResources.MemberRequired);

            if (DTO_viuva.Idtipoviuva == AppResources.Empty)
                return cmd.msgErro(AppResources.WidowTypeRequired);

            if (DTO_viuva.Situacao == AppResources.Empty)
                return cmd.msgErro(AppResources.StatusRequired);

            if (DTO_viuva.Nfilhos == AppResources.Empty)
                return cmd.msgErro(AppResources.NumChildrenRequired);

            // This check joins both the member id and the record's own Codigo into the query. Both
            // are parsed as ints, so a non-numeric value throws before the update.
            if (!cmd.LeituraBool(AppResources.BLLViuvaAddWidowProhibition + int.Parse(DTO_viuva.Idmembro) + AppResources.BLLViuvaUpViuvaProhibitionAnd + int.Parse(DTO_viuva.Codigo) + AppResources.BLLViuvaUpViuvaProhibitionClose1))
            {
                // Unlike the insert, this array has seven entries, with Codigo at index 5 and
                // Nfilhos at index 6. The value assignments below must keep to these indexes.
                cmd.Parameters = new MySqlParameter[7] { new MySqlParameter(AppResources.BLLViuvaParamIdmembro, MySqlDbType.Int32),
                    new MySqlParameter(AppResources.BLLViuvaParamIdtipoviuva, MySqlDbType.Int32),
                    new MySqlParameter(AppResources.BLLViuvaParamData, MySqlDbType.Date),
                    new MySqlParameter(AppResources.BLLViuvaParamResponsavel, MySqlDbType.VarChar),
                    new MySqlParameter(AppResources.BLLViuvaParamSituacao, MySqlDbType.VarChar),
                    new MySqlParameter(AppResources.BLLViuvaParamCodigo, MySqlDbType.Int32),
                    new MySqlParameter(AppResources.BLLViuvaParamNfilhos, MySqlDbType.Int32)
                    };

                cmd.Parameters[0].Value = DTO_viuva.Idmembro;
                cmd.Parameters[1].Value = DTO_viuva.Idtipoviuva;
                cmd.Parameters[2].Value = DTO_viuva.Data;
                cmd.Parameters[3].Value = DTO_viuva.Responsavel;
                cmd.Parameters[4].Value = DTO_viuva.Situacao;
                cmd.Parameters[5].Value = DTO_viuva.Codigo;
                cmd.Parameters[6].Value = DTO_viuva.Nfilhos;

                if (cmd.executarComandoParamentro(AppResources.BLLViuvaUpViuvaUpdate, cmd.Parameters))
                {
                    return cmd.msgInformacao(AppResources.BLLViuvaUpViuvaInformacaoSucesso);
                }
            }
            else
                return cmd.msgErro(AppResources.JaExiste);

            return false;
        }

        public bool deleteviuva(DTO_viuva DTO_viuva)
        {
            if (cmd.msgConfirmacao(AppResources.LblDeleteMsg + DTO_viuva.Descricao))
            {
                // Codigo is parsed only after the user confirms, so a non-numeric code throws at
                // that point instead of returning false.
                return cmd.executarComando(AppResources.BLLViuvaDeleteWidow + int.Parse(DTO_viuva.Codigo));
            }
            return false;
        }

        /// <summary>
        /// Returns a list with one filled DTO, or an empty list if any step throws, because the
        /// exception is swallowed after the list was reset. Codigo keeps the raw ID while the
        /// queries use its parsed form; for example, "007" is stored as "007" but queried as 7.
        /// </summary>
        public List<DTO_viuva> Consultaviuva(string ID)
        {
            try
            {
                // Clearing and then assigning a new list means results from an earlier call never
                // carry over.
                bsBLL_viuva.Clear();
                bsBLL_viuva.DataSource = new List<DTO_viuva>();

                emailView = new DTO_viuva();
                emailView.Codigo = ID;
                ID = int.Parse(ID).ToString();
                // The same query is issued six times, once for each column read into the DTO.
                emailView.Idmembro = cmd.Leitura(AppResources.BLLViuvaSelectConsWidow + ID + AppResources.BLLViuvaSelectConsWidowFinish, AppResources.BLLViuvaParamIdmembro);
                emailView.Idtipoviuva = cmd.Leitura(AppResources.BLLViuvaSelectConsWidow + ID + AppResources.BLLViuvaSelectConsWidowFinish, AppResources.BLLViuvaParamIdtipoviuva);
                emailView.Data = cmd.Leitura(AppResources.BLLViuvaSelectConsWidow + ID + AppResources.BLLViuvaSelectConsWidowFinish, AppResources.BLLViuvaParamData);
                emailView.Responsavel = cmd.Leitura(AppResources.BLLViuvaSelectConsWidow + ID + AppResources.BLLViuvaSelectConsWidowFinish, AppResources.BLLViuvaParamResponsavel);
                emailView.Situacao = cmd.Leitura(AppResources.BLLViuvaSelectConsWidow + ID + AppResources.BLLViuvaSelectConsWidowFinish, AppResources.BLLViuvaParamSituacao);
                emailView.Nfilhos = cmd.Leitura(AppResources.BLLViuvaSelectConsWidow + ID + AppResources.BLLViuvaSelectConsWidowFinish, AppResources.BLLViuvaParamNfilhos);

                bsBLL_viuva.Add(emailView);
            }
            catch
            {

            }
            // The DataSource is always the List<DTO_viuva> assigned above, so the cast yields that
            // list.
            return bsBLL_viuva.DataSource as List<DTO_viuva>;
        }

        public string MEMBRO(string ID_ENTIDADE)
        {
            // The entity id is parsed as an int, so a non-numeric value throws. The method returns
            // the BLLMembroNome column.
            return cmd.Leitura(AppResources.BLLViuvaConsMember + int.Parse(ID_ENTIDADE), AppResources.BLLMembroNome);
        }

        public string TIPOVIUVA(string ID_TIPOVIUVA)
        {
            // The id is joined into the query as given, without the int parsing that MEMBRO
            // applies.
            return cmd.Leitura(AppResources.BLLViuvaConsTipoViuva + ID_TIPOVIUVA, AppResources.DescricaoColumn);
        }

    }
}

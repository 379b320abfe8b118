/*
 * Supplies DataTables for charts and dashboard lists. Most methods pass
 * daoBD.retDadosTabelaParalelo either a fixed query or one built from fragments with the
 * configured module id (DTO_configura.IDMUDULO), a date from BLL_Suporte.getData() or the current
 * month and year. The series methods choose one query by comparing Tipo with string constants, and
 * return an empty, column-less DataTable when nothing matches. Some series branches run several
 * reads into one string list through LeituraListaParalelo, then fold that list two entries at a
 * time into a two-column table. The query field and the listaparalelo list are instance state
 * reused by every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL.Configuracao;
using MODEL.Configuracao;
using System.Windows.Forms;
using ERP;
using MODEL.Comercial;


namespace BLL.Comercial
{
    public class BLL_grafico
    {
        /// <summary>
        /// Only the BpCy branch of seriesContabilidade uses this DAL_create_BDERP instance; every
        /// other read goes through daoBD.
        /// </summary>
        DAL_create_BDERP dao = new DAL_create_BDERP();
        List<string> lista = new List<string>();
        /// <summary>
        /// Reset to VARIAVEL at the start of each series method, then overwritten with the query
        /// about to run.
        /// </summary>
        string query = ERP.Data.database.Variavel.VARIAVEL;

        DAL_create_BD daoBD = new DAL_create_BD();
        /// <summary>
        /// Source of the date string that Expira, PresteExpira and seriesvenda insert into their
        /// queries.
        /// </summary>
        BLL_Suporte ObjDataSoporte = new BLL_Suporte();
        /// <summary>
        /// FacturaOutroAno and Facturva each clear and refill this list and return the same
        /// instance, so a list obtained earlier changes when either is called again.
        /// </summary>
        List<string> listaparalelo = new List<string>();

        /// <summary>
        /// Names passed with the lB reads; Bb and BpBt are also the column names of the table that
        /// branch builds.
        /// </summary>
        private List<string> FacturaOutroAno()
        {
            listaparalelo.Clear();
            listaparalelo.Add(ERP.Data.database.Variavel.Bb);
            listaparalelo.Add(ERP.Data.database.Variavel.BpBt);
            return listaparalelo;
        }

        /// <summary>
        /// Names passed with the monthly, quarterly and half-year reads in seriesvenda; Bb and Bf
        /// match that table's columns.
        /// </summary>
        private List<string> Facturva()
        {
            listaparalelo.Clear();
            listaparalelo.Add(ERP.Data.database.Variavel.Bb);
            listaparalelo.Add(ERP.Data.database.Variavel.Bf);
            return listaparalelo;
        }


        public DataTable Listamorador()
        {
            try
            {
                // Query text is the configured BDERP value followed by O; Listaproprietario uses P
                // in place of O.
                return daoBD.retDadosTabelaParalelo(MODEL.Configuracao.DTO_configura.BDERP + ERP.Data.database.Variavel.O);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public DataTable Listaproprietario()
        {
            try
            {
                return daoBD.retDadosTabelaParalelo(MODEL.Configuracao.DTO_configura.BDERP + ERP.Data.database.Variavel.P);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public DataTable seriesContabilidade(string Tipo)
        {
            DataTable dados = new DataTable();
            query = ERP.Data.database.Variavel.VARIAVEL;

            // Two Tipo values are recognised: BpCy reads through the BDERP DAO with query p, and R
            // reads through daoBD with Bp; any other value, null included, returns the empty
            // table.
            if (Tipo == ERP.Data.database.Variavel.BpCy)
            {
                query = ERP.Data.database.Variavel.p;
                return dao.retDadosTabela(query);
            }


            else if (Tipo == ERP.Data.database.Variavel.R)
            {
                query = ERP.Data.database.Variavel.Bp;

                return daoBD.retDadosTabelaParalelo(query);
            }
            else
                return dados;
        }

        public DataTable ListaCarrinhoposInternados()
        {
            try
            {
                return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.CR);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public DataTable ListaConsultaAgendado()
        {
            try
            {
                return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.UU);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public DataTable ListaEscalaMédica()
        {
            try
            {
                return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.UV);
            }
            catch (Exception)
            {

                throw;
            }
        }
        public DataTable series(string Tipo)
        {
            DataTable dados = new DataTable();
            query = ERP.Data.database.Variavel.VARIAVEL;

            // Each branch compares Tipo with one constant by ordinal string equality and runs a
            // single query; most wrap the module id between two fragments, e.g. with IDMUDULO 3
            // this branch sends X + "3" + BpCp.
            if (Tipo == ERP.Data.database.Variavel.S)
            {
                query = ERP.Data.database.Variavel.X + DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.BpCp;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.lj)
            {
                query = ERP.Data.database.Variavel.lm + DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.ln;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.T)
            {
                query = ERP.Data.database.Variavel.Y + DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.lg;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.lk)
            {
                query = ERP.Data.database.Variavel.ll + DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.lh;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.U)
            {
                query = ERP.Data.database.Variavel.Z + DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.BpCq;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.l)
            {
                query = ERP.Data.database.Variavel.lp + DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.lO;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.BpCr)
            {
                query = ERP.Data.database.Variavel.BpCs + DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.BpCt;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.BpCu)
            {
                // This branch, like the BpCw and lB branches, sends no module id.
                query = ERP.Data.database.Variavel.lq;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.BpCv)
            {
                query = ERP.Data.database.Variavel.lr + DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.Lh;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.BpCw)
            {
                // Month and year come from the local clock, not from getData, and the month is
                // unpadded, e.g. 3 rather than 03.
                DateTime data = DateTime.Now;
                return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.ls + Convert.ToInt32(data.Month) + ERP.Data.database.Variavel.ly + Convert.ToInt32(data.Year) + ERP.Data.database.Variavel.lt);
            }
            else if (Tipo == ERP.Data.database.Variavel.lo)
            {
                query = ERP.Data.database.Variavel.lu + DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.lf;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.BpCx)
            {
                query = ERP.Data.database.Variavel.lv + DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.lf;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.lB)
            {
                // Both reads append to this local list, not to the lista field, first bR and then
                // bT, each with the Bb/BpBt names.
                DataTable dt = new DataTable();
                dt.Columns.Add(ERP.Data.database.Variavel.Bb, typeof(decimal));
                dt.Columns.Add(ERP.Data.database.Variavel.BpBt, typeof(string));


                List<string> lista = new List<string>();

                query = ERP.Data.database.Variavel.bR;
                daoBD.LeituraListaParalelo(lista, query, FacturaOutroAno());

                query = ERP.Data.database.Variavel.bT;
                daoBD.LeituraListaParalelo(lista, query, FacturaOutroAno());


                // Consumes the list two entries per row: lista[i++] goes to the decimal Bb column
                // and lista[i] to the string column, then the loop step moves on to the next pair.
                // Four entries a, b, c, d give rows (a, b) and (c, d); with an odd count the last
                // lista[i] would index past the end and throw. Each first entry must convert to
                // decimal.
                for (int i = 0; i < lista.Count; i++)
                {
                    DataRow linha = dt.NewRow();
                    linha[ERP.Data.database.Variavel.Bb] = lista[i++];
                    linha[ERP.Data.database.Variavel.BpBt] = lista[i];

                    dt.Rows.Add(linha);

                }
                return dt;
            }
            // Reached for any unmatched Tipo; the table has no columns.
            return dados;
        }


        /// <summary>
        /// Maps 1 to 12 onto twelve label constants used by the monthly query; any other number
        /// gives VARIAVEL, the same value query is reset to.
        /// </summary>
        private string Mes(int numero)
        {
            if (numero == 1)
                return ERP.Data.database.Variavel.BpBu;
            if (numero == 2)
                return ERP.Data.database.Variavel.mz;
            if (numero == 3)
                return ERP.Data.database.Variavel.BpBv;
            if (numero == 4)
                return ERP.Data.database.Variavel.BpBw;
            if (numero == 5)
                return ERP.Data.database.Variavel.BpBx;
            if (numero == 6)
                return ERP.Data.database.Variavel.BpBy;
            if (numero == 7)
                return ERP.Data.database.Variavel.BpBz;
            if (numero == 8)
                return ERP.Data.database.Variavel.mE;
            if (numero == 9)
                return ERP.Data.database.Variavel.BpBA;
            if (numero == 10)
                return ERP.Data.database.Variavel.BpBB;
            if (numero == 11)
                return ERP.Data.database.Variavel.BpBC;
            if (numero == 12)
                return ERP.Data.database.Variavel.BpBD;
            else
                return ERP.Data.database.Variavel.VARIAVEL;


        }
        public DataTable Esgotado()
        {
            // Esgotado, Minimo and Maximo share the mG closing fragment and the module id, and
            // differ only in the leading fragment (lw, lz, Ht).
            return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.lw + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.mG);
        }

        public DataTable AlunosDevedores()
        {
            DateTime data = DateTime.Now;
            // Uses the local clock's month and year, like the BpCw series branch, but with the lx,
            // mI and mJ fragments.
            return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.lx + Convert.ToInt32(data.Month) + ERP.Data.database.Variavel.mI + Convert.ToInt32(data.Year) + ERP.Data.database.Variavel.mJ);
        }
        /// <summary>
        /// The three room lists run fixed queries with no module id and rethrow any DAL error.
        /// </summary>
        public DataTable ListaQuartoOcupado()
        {
            try
            {
                return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.BpCz);
            }
            catch (Exception)
            {

                throw;
            }
        }
        public DataTable ListaQuartoLivre()
        {
            try
            {
                return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.BpDa);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public DataTable ListaQuartoReservado()
        {
            try
            {
                return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.BpDb);
            }
            catch (Exception)
            {

                throw;
            }
        }
        public DataTable ListaMesaOcupado()
        {
            return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.nt);
        }

        public DataTable ListaMesaDisponivel()
        {
            return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.nu);
        }

        public DataTable Minimo()
        {
            return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.lz+ MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.mG);
        }
        public DataTable Expira()
        {
            // Expira and PresteExpira insert getData's value as returned, followed by mL and the
            // module id; only the leading fragment (lA or Bj) differs.
            return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.lA + ObjDataSoporte.getData() + ERP.Data.database.Variavel.mL + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.lf);
        }
        public DataTable PresteExpira()
        {
            return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.Bj + ObjDataSoporte.getData() + ERP.Data.database.Variavel.mL + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.lf);

        }

        public DataTable Maximo()
        {
            return daoBD.retDadosTabelaParalelo(ERP.Data.database.Variavel.Ht + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.mG);
        }

        public DataTable seriesvenda(string Tipo)
        {
            DataTable dados = new DataTable();
            query = ERP.Data.database.Variavel.VARIAVEL;

            // Falls back to the same empty table as series; the date-based branches take the day
            // from getData rather than the clock.
            if (Tipo == ERP.Data.database.Variavel.V)
            {
                // getData is called three times here, and its value is inserted unformatted each
                // time.
                query = ERP.Data.database.Variavel.HH + ObjDataSoporte.getData() + ERP.Data.database.Variavel.mP + ObjDataSoporte.getData() + ERP.Data.database.Variavel.BpDc + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.mS + ObjDataSoporte.getData() + ERP.Data.database.Variavel.mV;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.BpBE)
            {

                // The day before getData's date: the string is parsed, one day is subtracted and
                // the result is formatted with bz, so the month and year roll back when needed;
                // the 1st of a month gives the last day of the previous month.
                query = ERP.Data.database.Variavel.BpBH + Convert.ToDateTime(ObjDataSoporte.getData()).AddDays(-1).ToString(ERP.Data.database.Variavel.bz) + ERP.Data.database.Variavel.mU + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.mY + Convert.ToDateTime(ObjDataSoporte.getData()).AddDays(-1).ToString(ERP.Data.database.Variavel.bz) + ERP.Data.database.Variavel.BpDd;
                return daoBD.retDadosTabelaParalelo(query);
            }
            else if (Tipo == ERP.Data.database.Variavel.BpBF)
            {
                // Formats getData's date with BpDe instead of bz, and inserts it twice around the
                // module id.
                query = ERP.Data.database.Variavel.BpBI + Convert.ToDateTime(ObjDataSoporte.getData()).ToString(ERP.Data.database.Variavel.BpDe) + ERP.Data.database.Variavel.mU + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.BpDf + Convert.ToDateTime(ObjDataSoporte.getData()).ToString(ERP.Data.database.Variavel.BpDe) + ERP.Data.database.Variavel.BpDd;
                return daoBD.retDadosTabelaParalelo(query);
            }

            else if (Tipo == ERP.Data.database.Variavel.BpBG)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add(ERP.Data.database.Variavel.Bb, typeof(decimal));
                dt.Columns.Add(ERP.Data.database.Variavel.Bf, typeof(string));

                List<string> lista = new List<string>();

                // Runs twelve reads, one per month i, each bounded by i and i + 1 and labelled
                // with Mes(i); e.g. i = 12 uses bounds 12 and 13. All results append to one list
                // in month order.
                for (int i = 1; i <= 12; i++)
                {
                    query = ERP.Data.database.Variavel.BpBJ + Mes(i) + ERP.Data.database.Variavel.BpBL + i + ERP.Data.database.Variavel.BpBM + (i + 1) + ERP.Data.database.Variavel.mU + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.BpBN + i + ERP.Data.database.Variavel.BpBM + (i + 1) + ERP.Data.database.Variavel.dT;
                    daoBD.LeituraListaParalelo(lista, query, Facturva());
                }
                // Same two-at-a-time pairing as the lB branch of series, with Bf as the second
                // column.
                for (int i = 0; i < lista.Count; i++)
                {
                    DataRow linha = dt.NewRow();
                    linha[ERP.Data.database.Variavel.Bb] = lista[i++];
                    linha[ERP.Data.database.Variavel.Bf] = lista[i];

                    dt.Rows.Add(linha);

                }
                return dt;
            }
            else if (Tipo == ERP.Data.database.Variavel.BpBK)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add(ERP.Data.database.Variavel.Bb, typeof(decimal));
                dt.Columns.Add(ERP.Data.database.Variavel.Bf, typeof(string));

                List<string> lista = new List<string>();

                // Quarter bounds are 1–4, 4–7, 7–10 and 10–13 (upper bound exclusive), each with its own leading fragment;
                // rows come out in quarter order because the reads append in turn.
                query = ERP.Data.database.Variavel.BpDg + 1.ToString() + ERP.Data.database.Variavel.BpBM + 4.ToString() + ERP.Data.database.Variavel.BpBO + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.BpBN + 1.ToString() + ERP.Data.database.Variavel.BpBM + 4.ToString() + ERP.Data.database.Variavel.dT;
                daoBD.LeituraListaParalelo(lista, query, Facturva());

                query = ERP.Data.database.Variavel.BpBP + 4.ToString() + ERP.Data.database.Variavel.BpBM + 7.ToString() + ERP.Data.database.Variavel.BpBO + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.BpBN + 4.ToString() + ERP.Data.database.Variavel.BpBM + 7.ToString() + ERP.Data.database.Variavel.dT;
                daoBD.LeituraListaParalelo(lista, query, Facturva());

                query = ERP.Data.database.Variavel.BpBQ + 7.ToString() + ERP.Data.database.Variavel.BpBM + 10.ToString() + ERP.Data.database.Variavel.BpBO + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.BpBN + 7.ToString() + ERP.Data.database.Variavel.BpBM + 10.ToString() + ERP.Data.database.Variavel.dT;
                daoBD.LeituraListaParalelo(lista, query, Facturva());

                query = ERP.Data.database.Variavel.BpBR + 10.ToString() + ERP.Data.database.Variavel.BpBM + 13.ToString() + ERP.Data.database.Variavel.BpBO + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.BpBN + 10.ToString() + ERP.Data.database.Variavel.BpBM + 13.ToString() + ERP.Data.database.Variavel.dT;
                daoBD.LeituraListaParalelo(lista, query, Facturva());


                for (int i = 0; i < lista.Count; i++)
                {
                    DataRow linha = dt.NewRow();
                    linha[ERP.Data.database.Variavel.Bb] = lista[i++];
                    linha[ERP.Data.database.Variavel.Bf] = lista[i];

                    dt.Rows.Add(linha);

                }
                return dt;
            }

            else if (Tipo == ERP.Data.database.Variavel.BpBS)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add(ERP.Data.database.Variavel.Bb, typeof(decimal));
                dt.Columns.Add(ERP.Data.database.Variavel.Bf, typeof(string));

                List<string> lista = new List<string>();

                // Half-year bounds are 1–7 and 7–13 (upper bound exclusive), read into one list in that order.
                query = ERP.Data.database.Variavel.BpBT + 1.ToString() + ERP.Data.database.Variavel.BpBM + 7.ToString() + ERP.Data.database.Variavel.BpBO + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.BpBN + 1.ToString() + ERP.Data.database.Variavel.BpBM + 7.ToString() + ERP.Data.database.Variavel.dT;
                daoBD.LeituraListaParalelo(lista, query, Facturva());


                query = ERP.Data.database.Variavel.BpBU + 7.ToString() + ERP.Data.database.Variavel.BpBM + 13.ToString() + ERP.Data.database.Variavel.BpBO + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.BpBN + 7.ToString() + ERP.Data.database.Variavel.BpBM + 13.ToString() + ERP.Data.database.Variavel.dT;
                daoBD.LeituraListaParalelo(lista, query, Facturva());


                for (int i = 0; i < lista.Count; i++)
                {
                    DataRow linha = dt.NewRow();
                    linha[ERP.Data.database.Variavel.Bb] = lista[i++];
                    linha[ERP.Data.database.Variavel.Bf] = lista[i];

                    dt.Rows.Add(linha);

                }
                return dt;
            }

            else if (Tipo == ERP.Data.database.Variavel.BpBV)
            {
                // Formats getData's date with BpDh and inserts it twice, with BpBO and BpDi around
                // the module id.
                query = ERP.Data.database.Variavel.BpBW + Convert.ToDateTime(ObjDataSoporte.getData()).ToString(ERP.Data.database.Variavel.BpDh) + ERP.Data.database.Variavel.BpBO + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + ERP.Data.database.Variavel.BpDi + Convert.ToDateTime(ObjDataSoporte.getData()).ToString(ERP.Data.database.Variavel.BpDh) + ERP.Data.database.Variavel.mZ;
                return daoBD.retDadosTabelaParalelo(query);
            }

            return dados;
        }

    }
}

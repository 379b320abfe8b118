/*
 * Lists members as DataTables, changes a member's status after a Yes/No MessageBox, and manages a
 * cart of pending member–department pairs. In the cart flow, AddMembro_Carrinho stages a row,
 * ListarCarrinho_Membro and Remover_membro_Carrinho read and drop rows, and Finalizar passes every
 * staged row to AddMembro_Departamento. All SQL runs through one DAL_create_BD instance, and
 * string ids are converted with Convert.ToInt32 before they are spliced into query text. Many
 * methods catch every exception and return null or false, so a caller cannot tell a failure from
 * an empty or negative answer.
 */
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Igreja
{
    public class BLL_membro
    {
        /// <summary>
        /// Five list methods below share this field; each one assigns a new table to it and returns
        /// it, so a table returned earlier is not altered by a later call.
        /// </summary>
        private DataTable dt;
        private DAL_create_BD cBanco = new DAL_create_BD();


        public DataTable listaDados()
        {
            dt = new DataTable();

            // The empty table created just above is replaced by the query result straight away.
            dt = cBanco.retDadosTabela(DALResource.SQLM1);

            return dt;
        }

        public DataTable listaDadosMembrosInactivos()
        {
            dt = new DataTable();

            dt = cBanco.retDadosTabela(DALResource.SQLM29);

            return dt;
        }

        public DataTable listaDadosTransferido()
        {
            dt = new DataTable();

            dt = cBanco.retDadosTabela(DALResource.SQLM2);

            return dt;
        }

        public DataTable listaFuncao(int ID_FUNCAOMEMBRO)
        {
            dt = new DataTable();

            // The id is already an int, so it needs no conversion before it is spliced in.
            dt = cBanco.retDadosTabela(DALResource.SQLM3 + ID_FUNCAOMEMBRO.ToString());

            return dt;
        }

        public DataTable listaEstado(int ID_ESTADOMEMBRO)
        {
            dt = new DataTable();

            dt = cBanco.retDadosTabela(DALResource.SQLM4 + ID_ESTADOMEMBRO.ToString());

            return dt;
        }

        public DataTable Dadosmembro(int id_entidade)
        {
            return cBanco.retDadosTabela(DALResource.SQLM5 + id_entidade.ToString());
        }

        public string NumeroTelefonemembro(int id_entidade)
        {
            // Reads column SQLE8 of the SQLM6 lookup for the given entity.
            return cBanco.Leitura(DALResource.SQLM6 + id_entidade.ToString(), DALResource.SQLE8);
        }

        public Boolean Eliminarmembro(string IDCliente, string nome)
        {
            // The prompt text is SQLF009, then the name, then SQLF12, under the caption SQLF13;
            // any answer except Yes returns false without touching the database.
            if (MessageBox.Show(DALResource.SQLF009 + nome + DALResource.SQLF12, DALResource.SQLF13, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (cBanco.executarComando(DALResource.SQLM7 + Convert.ToInt32(IDCliente).ToString()))
                {
                    // True is returned after the information box, whatever msgInformacao returns.
                    cBanco.msgInformacao(DALResource.SQLM8);
                    return true;
                }
            }
            return false;
        }

        public Boolean Restaurarmembro(string IDCliente, string nome)
        {
            if (MessageBox.Show(DALResource.SQLM28 + nome + DALResource.SQLF12, DALResource.SQLF13, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Restaurarmembro and Anulartranferencia run the same SQLF014 command; they differ
                // only in their prompt and success message.
                if (cBanco.executarComando(DALResource.SQLF014 + Convert.ToInt32(IDCliente).ToString()))
                {
                    cBanco.msgInformacao(DALResource.SQLM28_1);
                    return true;
                }
            }
            return false;
        }




        public Boolean transferencaiMembro(string IDCliente, string nome)
        {
            // Follows the same confirm, execute, inform pattern as Eliminarmembro, with SQLM10 as
            // the command.
            if (MessageBox.Show(DALResource.SQLM9 + nome + DALResource.SQLF12, DALResource.SQLF13, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (cBanco.executarComando(DALResource.SQLM10 + Convert.ToInt32(IDCliente).ToString()))
                {
                    cBanco.msgInformacao(DALResource.SQLM9_1);
                    return true;
                }
            }
            return false;
        }

        public Boolean Anulartranferencia(string IDCliente, string nome)
        {
            if (MessageBox.Show(DALResource.SQLM11 + nome + DALResource.SQLF12, DALResource.SQLF13, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (cBanco.executarComando(DALResource.SQLF014 + Convert.ToInt32(IDCliente).ToString()))
                {
                    cBanco.msgInformacao(DALResource.SQLM11_1);
                    return true;
                }
            }
            return false;
        }

        public DataTable ListarDepartamentos()
        {
            DataTable dt;

            try
            {
                dt = cBanco.retDadosTabela(DALResource.SQLM15);
            }
            catch
            {
                // Any failure yields null instead of an exception, so callers must check for null
                // before they read rows.
                dt = null;
            }

            return dt;
        }


        public DataTable ListarDepartamentosPOR_ID(string ID_DEPARTAMENTO)
        {
            DataTable dt;
            int ID;
            try
            {
                // The conversion sits inside the try, so a non-numeric ID_DEPARTAMENTO also ends
                // as null.
                dt = cBanco.retDadosTabela(DALResource.SQLM16 + (ID = Convert.ToInt32(ID_DEPARTAMENTO)).ToString());
            }
            catch
            {
                dt = null;
            }

            return dt;
        }

        public DataTable ListarMembros()
        {
            DataTable dt;

            try
            {
                dt = cBanco.retDadosTabela(DALResource.SQLM26);
            }
            catch
            {
                dt = null;
            }

            return dt;
        }

        public bool Vericar_Membro_Departamento(string ID_DEPARTAMENTO, string ID_ENTIDADE)
        {

            bool contem;
            try
            {

                // Both ids are converted to integers around the SQLM17 fragment; bad input or a
                // query error reads as false, the same as a negative answer.
                contem = cBanco.LeituraBool(DALResource.SQLM16_1 + Convert.ToInt32(ID_DEPARTAMENTO).ToString() + DALResource.SQLM17 + Convert.ToInt32(ID_ENTIDADE).ToString());

            }
            catch
            {
                contem = false;
            }

            return contem;
        }


        public bool Vericar_Membro_Carrinho(string ID_DEPARTAMENTO, string ID_ENTIDADE)
        {

            bool contem;
            try
            {

                // Works like Vericar_Membro_Departamento, with SQLM18 as the start of the query.
                contem = cBanco.LeituraBool(DALResource.SQLM18 + Convert.ToInt32(ID_DEPARTAMENTO).ToString() + DALResource.SQLM17 + Convert.ToInt32(ID_ENTIDADE).ToString());

            }
            catch
            {
                contem = false;
            }

            return contem;
        }

        public Boolean AddMembro_Departamento(string ID_DEPARTAMENTO, string ID_MEMBRO)
        {
            cBanco.Parameters = new MySqlParameter[2];
            cBanco.Parameters[0] = new MySqlParameter(DALResource.SQLF138, MySqlDbType.Int32);
            // The conversion is outside any try, so non-numeric ids throw out of this method; when
            // called from Finalizar, that exception lands in Finalizar's catch and stops its loop.
            cBanco.Parameters[0].Value = Convert.ToInt32(ID_DEPARTAMENTO);
            cBanco.Parameters[1] = new MySqlParameter(DALResource.SQLM24, MySqlDbType.Int32);
            cBanco.Parameters[1].Value = Convert.ToInt32(ID_MEMBRO);

            if (cBanco.executarComandoParamentro(DALResource.SQLM19, cBanco.Parameters))
            {
                return true;
            }
            return false;
        }

        public Boolean AddMembro_Carrinho(string ID_DEPARTAMENTO, string ID_MEMBRO, string NOME_MEMBRO)
        {

            bool addMembroNoCarrinho;
            try
            {
                cBanco.Parameters = new MySqlParameter[3];

                cBanco.Parameters[0] = new MySqlParameter(DALResource.SQLF138, MySqlDbType.Int32);
                cBanco.Parameters[0].Value = Convert.ToInt32(ID_DEPARTAMENTO);
                cBanco.Parameters[1] = new MySqlParameter(DALResource.SQLM24, MySqlDbType.Int32);
                cBanco.Parameters[1].Value = Convert.ToInt32(ID_MEMBRO);
                cBanco.Parameters[2] = new MySqlParameter(DALResource.SQLM11_2, MySqlDbType.VarChar);
                // The member's name is staged as text beside the two integer ids; any exception,
                // including a bad id, gives false.
                cBanco.Parameters[2].Value = NOME_MEMBRO;



                addMembroNoCarrinho = cBanco.executarComandoParamentro(DALResource.SQLM20, cBanco.Parameters);
            }
            catch
            {
                addMembroNoCarrinho = false;
            }
            return addMembroNoCarrinho;
        }

        public DataTable ListarCarrinho_Membro()
        {
            DataTable dt;

            try
            {
                dt = cBanco.retDadosTabela(DALResource.SQLM12);
            }
            catch
            {
                dt = null;
            }


            return dt;

        }

        public bool Remover_Carrinho()
        {
            bool RemoverCarrinho;

            try
            {
                // The SQLM13 command goes through LeituraBool, so the result is that call's
                // boolean, and any exception reads as false.
                RemoverCarrinho = cBanco.LeituraBool(DALResource.SQLM13);
            }
            catch
            {
                RemoverCarrinho = false;
            }
            return RemoverCarrinho;
        }

        public bool Remover_membro_Carrinho(string ID_CARRINHO)
        {
            bool RemoverCarrinhoEspecifico;
            try
            {
                // Does the same for one cart row, whose id is converted to an integer first.
                RemoverCarrinhoEspecifico = cBanco.LeituraBool(DALResource.SQLM14 + Convert.ToInt32(ID_CARRINHO).ToString());
            }
            catch
            {
                RemoverCarrinhoEspecifico = false;
            }
            return RemoverCarrinhoEspecifico;
        }

        public bool Finalizar()
        {
            try
            {
                // Reads the cart with the same SQLM12 query that ListarCarrinho_Membro uses.
                DataTable consulta = cBanco.retDadosTabela(DALResource.SQLM12);
                if (consulta.Rows.Count != 0)
                {
                    for (int i = 0; i < consulta.Rows.Count; i++)
                    {
                        // A cart row is removed only after its department insert succeeds, so
                        // failed rows stay staged for another run; for example, with three rows
                        // where the second insert returns false, rows one and three are removed
                        // and row two remains.
                        if (AddMembro_Departamento(consulta.Rows[i][DALResource.SQLF138].ToString(), consulta.Rows[i][DALResource.SQLM24].ToString()))
                            Remover_membro_Carrinho(consulta.Rows[i][DALResource.SQLCU21].ToString());

                    }
                    // True means only that the cart had rows, not that every row moved; an empty
                    // cart, or an exception partway through the loop after some rows have already
                    // moved, gives false.
                    return true;
                }
            }
            catch { }
            return false;

        }
    }
}               

/*
 * Passes backup, restore and reading requests straight through to a DAL_create_BD owned by each
 * BLL_Backup object. A config_BLL instance supplies the backup argument: criarBackup sends
 * con.String(bru.Bhn()) when con.BoolBackup(bru.Bhn()) is true, and bru.R() otherwise.
 */
using bra;
using BLL.Configuracao;
using DAL.Configuracao;
using System;


namespace BLL.Configuracoes
{
    public class BLL_Backup
    {
        DAL_create_BD dal = new DAL_create_BD();
        config_BLL con = new config_BLL();
        public bool criarBackup()
        {
            if (con.BoolBackup(bru.Bhn()))
                return dal.backup(con.String(bru.Bhn()));
            else
                return dal.backup(bru.R());


        }

        public bool criarSegurança(string fille)
        {
            return this.dal.CopiaSeguranca(fille);
        }

        public bool criarSegurançaMultiEmpresa(string fille)
        {
            return this.dal.BackupMultiEmpresa(fille);
        }

        public bool Restauro2()
        {
            return this.dal.Restore2();
        }

        public bool Restauro()
        {
            return this.dal.Restore();
        }

        public string empresa()
        {
            return this.dal.Leitura(bru.BhO(), bru.Q());
        }

        /// <summary>
        /// Any exception from executarComando becomes false here, while the other methods let
        /// exceptions reach the caller.
        /// </summary>
        public bool EditProduto()
        {
            try
            {
                return this.dal.executarComando(bru.Bho());
            }
            catch
            {
                return false;
            }
        }
    }
}

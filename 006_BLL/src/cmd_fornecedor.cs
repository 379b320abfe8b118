/*
 * Business logic for suppliers/agents, their services, categories and balance top-ups, placed
 * between the forms and a MySQL data-access object. Reads build SQL by concatenation: string
 * inputs pass through escapar, and int ids are inserted as numbers. Writes fill DAL.Parameters
 * with MySqlParameter arrays just before each command. Write methods check required fields and
 * duplicates, run the command and report the outcome in a message box. The grid and lista fields
 * are reused, so a table or list returned earlier is replaced or refilled by the next call of the
 * same kind on this instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace BLL
{
    public class cmd_fornecedor
    {
        /// <summary>
        /// Used by every query here. Its Parameters property is overwritten before each
        /// parameterised command, so two commands prepared at once on one instance would overwrite
        /// each other's parameters.
        /// </summary>
        DAL.Configuracao.DAL_create_BD DAL = new DAL.Configuracao.DAL_create_BD();
        /// <summary>
        /// Supplies the date and time stored on credit rows in Carregar.
        /// </summary>
        DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();

        MODEL.Ent_fornecedor enti = new MODEL.Ent_fornecedor();
        /// <summary>
        /// Every list method clears and refills this one instance, so a list obtained earlier
        /// changes when any list method runs again.
        /// </summary>
        System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Escapes quote and special characters so the value can sit between single quotes in the
        /// concatenated SQL. A null stays null and becomes an empty literal '' once concatenated.
        /// </summary>
        private static string escapar(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        public System.Data.DataTable grid;
        /// <summary>
        /// Runs the caller's SQL unchanged and keeps the table in grid.
        /// </summary>
        public System.Data.DataTable listar_fornecedores(string txt)
        {
            grid = DAL.retDadosTabela(txt);
            return grid;
        }
        public System.Data.DataTable lista_fornecedores()
        {
            // The calc column is, per supplier with id above 1, the sum of credit valor plus
            // credit saldo minus the sum of debit valor from extrato rows whose codigo equals the
            // supplier id, rounded to 2 places. Coalesce turns missing rows into 0. Example:
            // credits (100, saldo 20) and (50, saldo 0) and a debit of 30 give 140.
            grid = DAL.retDadosTabela("Select a.*, round(Coalesce((Select soma from (Select (Coalesce(sum(valor),0)+Coalesce(sum(saldo),0)) as soma From extrato Where tipo = 'C' and codigo = a.id),0)-Coalesce((Select Sum(valor) as soma From extrato Where tipo = 'D' and codigo = a.id),0),2) as calc From fornecedor a Where id > 1");
            return grid;
        }
        public System.Data.DataTable lista_historico_carregamento(string data_inicio, string data_fim)
        {
            // Both bounds are inclusive and are inserted as quoted text, so they need a form MySQL
            // reads as a date, such as year-month-day. The date comes back formatted
            // day/month/year, and rows are grouped by supplier and then ordered by id.
            grid = DAL.retDadosTabela("Select id, saldo, valor, (date_format(Data, '%d/%m/%Y')) as data, hora, id_fornecedor From extrato Where tipo = 'C' and codigo > 1 and Data >= '" + escapar(data_inicio) + "' and Data <= '" + escapar(data_fim) + "' Order By id_fornecedor, id ASC");
            return grid;
        }
        public System.Data.DataTable lista_pacotes()
        {
            grid = DAL.retDadosTabela("select * from producto");
            return grid;
        }
        public System.Data.DataTable lista_categorias_servicos()
        {
            grid = DAL.retDadosTabela("SELECT * FROM categoria where codigo > 1");
            return grid;
        }
        public bool dados_tabelas()
        {
            return DAL.criarDadosTabelaBD();
        }
        
        /// <summary>
        /// Reads column dado from the first row of the caller's query through DAL.Leitura.
        /// </summary>
        public string dado_str(string query, string dado)
        {
            return DAL.Leitura(query, dado);
        }
        public string dado_endereco(string nome)
        {
            // Matches the exact name and reads only the first hit.
            return DAL.Leitura("SELECT * FROM fornecedor WHERE name = '" + escapar(nome) + "' LIMIT 1", "endereco");
        }
        public string dado_id(string nome)
        {
            return DAL.Leitura("SELECT * FROM fornecedor WHERE name = '" + escapar(nome) + "' LIMIT 1", "id");
        }
        public string fornecedor_ativo()
        {
            // The three "ativo" lookups read the same configuracao row, I_integrador_ativo, and
            // differ only in the column returned: status, id or endereco.
            return DAL.Leitura("SELECT * FROM configuracao WHERE opcao = 'I_integrador_ativo' LIMIT 1", "status");
        }
        public int id_fornecedor_ativo()
        {
            return DAL.LeituraInt("SELECT * FROM configuracao WHERE opcao = 'I_integrador_ativo' LIMIT 1", "id");
        }
        public string endereco_ativo()
        {
            return DAL.Leitura("SELECT * FROM configuracao WHERE opcao = 'I_integrador_ativo' LIMIT 1", "endereco");
        }
        public decimal saldo_ativo()
        {
            // The global balance is kept in the valor column of the SALDO_GLOBAL configuration
            // row.
            return DAL.Leituradecimal("SELECT * FROM configuracao WHERE opcao = 'SALDO_GLOBAL' LIMIT 1 ", "valor");
        }
        public string dado_fornecedor(int id)
        {
            // The id is an int, so concatenating it needs no quotes or escaping. The same applies
            // to the other id lookups below.
            return DAL.Leitura("SELECT * FROM fornecedor WHERE id =  " + id + "  LIMIT 1 ", "status");
        }
        public string dado_servico(int id)
        {
            // Services live in producto keyed by codigo. In that table the id column holds the
            // owning supplier, as Cadastrar_pacote writes it.
            return DAL.Leitura("SELECT * FROM producto WHERE codigo =  " + id + "  LIMIT 1 ", "description");
        }
        public string dado_detalhe(int id)
        {
            return DAL.Leitura("SELECT * FROM producto WHERE codigo =  " + id + "  LIMIT 1 ", "detalhe");
        }
        public string dado_servico_descricao(int id)
        {
            // nome_cliente is where Cadastrar_pacote stores the service name.
            return DAL.Leitura("SELECT * FROM producto WHERE codigo =  " + id + "  LIMIT 1 ", "nome_cliente");
        }
        public int dado_servico_idfornecedor(int id)
        {
            // Returns the supplier id stored on the service, not the service key.
            return DAL.LeituraInt("SELECT * FROM producto WHERE codigo =  " + id + "  LIMIT 1 ", "id");
        }
        public string dado_fornecedor_valor(int id)
        {
            // fornecedor.valor is the supplier's current balance, written by Carregar.
            return DAL.Leitura("SELECT * FROM fornecedor WHERE id =  " + id + "  LIMIT 1 ", "valor");
        }
        public string dado_fornecedor_valormin(int id)
        {
            return DAL.Leitura("SELECT * FROM fornecedor WHERE id =  " + id + "  LIMIT 1 ", "valor_min");
        }
        public string dado_fornecedor_endereco(int id)
        {
            return DAL.Leitura("SELECT * FROM fornecedor WHERE id =  " + id + "  LIMIT 1 ", "endereco");
        }
        public int dado_inteiro(string query, string dado)
        {
            return DAL.LeituraInt(query, dado);
        }
        public string dado_str_ultimo(string query, string dado)
        {
            return "";
        }
        public string dado_id_ultimo(int id)
        {
            return "";
        }
        public decimal dado_dec(string query, string dado)
        {
            return DAL.Leituradecimal(query, dado);
        }
        public decimal valor_carregamento(string id)
        {
            // The extrato id arrives as a string, so it is escaped and quoted.
            return DAL.Leituradecimal("SELECT * FROM extrato WHERE id =  '" + escapar(id) + "'  LIMIT 1 ", "valor");
        }
        public decimal saldo_fornecedor(int id)
        {
            return DAL.Leituradecimal("SELECT * FROM fornecedor WHERE id =  " + id + "  LIMIT 1 ", "valor");
        }
        public bool Cadastrar_fornecedor(MODEL.Ent_fornecedor enti)
        {
            // Each failed check shows a message through DAL and returns that helper's result
            // without touching the table. Checks run in order: name, address, then an exact-name
            // duplicate.
            if (enti.Name == "") return DAL.msgErro("Por favor preencha o campo (nome)");
            if (enti.Endereco == "") return DAL.msgErro("Por favor preencha o campo (endereco)");
            if (DAL.LeituraBool("SELECT * FROM fornecedor WHERE name = '" + escapar(enti.Name) + "'"))
                return DAL.msgInformacao("Já existe registado o agente/fornecedor no sistema ! Operação cancelada...");

            //Parametros
            DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
            DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("name", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[0].Value = enti.Name;
            DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("endereco", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[1].Value = enti.Endereco;
            DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("valor", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            DAL.Parameters[2].Value = enti.Valor;
            DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("valor_min", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            DAL.Parameters[3].Value = enti.Valor_min;
            DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("status", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // A new supplier is always stored with status 1.
            DAL.Parameters[4].Value = 1;

            if (DAL.executarComandoParamentro("INSERT INTO fornecedor(name, endereco, valor, valor_min, status) Values(@name, @endereco, @valor, @valor_min, @status)", DAL.Parameters))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("O agente foi registado com sucesso !", "Informação.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            else return DAL.msgErro("De momento não existe ligação com a informação disponibilizada, tente mais tarde !");
        }
        /// <summary>
        /// The duplicate check excludes the current row by the id column, as the update does.
        /// </summary>
        public bool editar_fornecedor(MODEL.Ent_fornecedor enti)
        {
            if (enti.Name == "") return DAL.msgErro("Por favor preencha o campo (nome)");
            if (enti.Endereco == "") return DAL.msgErro("Por favor preencha o campo (endereco)");
            if (DAL.LeituraBool("SELECT * FROM fornecedor WHERE name = '" + escapar(enti.Name) + "' AND id <> "+enti.Id+ " "))
                return DAL.msgInformacao("Já existe registado o agente/fornecedor no sistema ! Operação cancelada...");

            //Parametros
            DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
            DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("Name", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[0].Value = enti.Name;
            DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("endereco", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[1].Value = enti.Endereco;
            DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("codigo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            DAL.Parameters[2].Value = enti.Id;
            DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("valor_min", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            DAL.Parameters[3].Value = enti.Valor_min;

            // Only name, address and minimum balance change here. The balance in valor is left
            // untouched and is changed only by Carregar.
            if (DAL.executarComandoParamentro("Update fornecedor SET name = @Name, endereco = @endereco, valor_min = @valor_min WHERE id = @codigo", DAL.Parameters))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("O agente foi actualizado com sucesso !", "Informação.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            else return DAL.msgErro("De momento não existe ligação com a informação disponibilizada, tente mais tarde !");
        }
        public bool remover_fornecedor(MODEL.Ent_fornecedor enti)
        {
            // The row is removed by enti.Id. Name serves only for this check and for the
            // confirmation text.
            if (enti.Name == "") DAL.msgErro("nome_cliente é obrigatório!");
            else
            {
                //parametros
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("codigo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[0].Value = enti.Id;

                if (DAL.executarComandoParamentro("delete from fornecedor WHERE id = @codigo", DAL.Parameters))
                    DAL.msgInformacao("Fornecedor/agente " + enti.Name + " foi removido com sucesso !");
                else return DAL.msgErro("De momento não existe ligação com a informação disponibilizada, tente mais tarde !");
            }
            return false;
        }
        public bool EliminarProduto(int IDProduto, string pacote)
        {

            // Answering No returns false without running any SQL.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Tem certeza que deseja deletar realmente o produto '" + pacote + "' ? ", "PERGUNTA DE SISTEMA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // IDProduto is an int, so it is concatenated directly into the DELETE on codigo.
                if (DAL.executarComando("DELETE FROM producto  WHERE codigo = " + IDProduto))
                {
                    DAL.msgInformacao("Serviço foi removido com sucesso !");
                    return true;
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("De momento não existe ligação com a informação disponibilizada !");
            }
            return false;
        }
        public bool remover_categoria(MODEL.Ent_pacote enti)
        {
            if (enti.Name == "") DAL.msgErro("name é obrigatório!");
            else
            {
                //parametros
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("id", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[0].Value = enti.Id;

                // Categories are deleted by their id column.
                if (DAL.executarComandoParamentro("delete from categoria WHERE id = @id", DAL.Parameters))
                    DAL.msgInformacao("Categoria " + enti.Name + " foi removido com sucesso !");
                else return DAL.msgErro("De momento não existe ligação com a informação disponibilizada, tente mais tarde !");
            }
            return false;
        }
        public bool Cadastrar_pacote(MODEL.Ent_pacote enti)
        {
            if (enti.Name == "") return DAL.msgErro("Por favor preencha o campo (nome)");
            if (enti.Description == "") return DAL.msgErro("Por favor preencha o campo (georeferênciação)");
            if (enti.Detalhe == "") return DAL.msgErro("Por favor selecione o pacote");
            // A duplicate means the same service name under the same supplier. Example: "Gold" may
            // exist once for supplier 3 and again for supplier 4, but not twice for 3.
            if (DAL.LeituraBool("SELECT * FROM producto WHERE nome_cliente = '" + escapar(enti.Name) + "' AND id = " + enti.Id_fornecedor + " "))
                return DAL.msgErro("Já existe registado o serviço no sistema! Operação cancelada...");


            //Parametros
            DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
            DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("nome_cliente", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[0].Value = enti.Name;
            DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("description", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[1].Value = enti.Description;
            DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("id", MySql.Data.MySqlClient.MySqlDbType.Int32);
            DAL.Parameters[2].Value = enti.Id_fornecedor;
            DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("status", MySql.Data.MySqlClient.MySqlDbType.Int32);
            DAL.Parameters[3].Value = 1;
            DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("detalhe", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[4].Value = enti.Detalhe;

            if (DAL.executarComandoParamentro("INSERT INTO producto (nome_cliente, description, id, status, detalhe) Values (@nome_cliente, @description, @id, @status, @detalhe)", DAL.Parameters))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Serviço foi registado com sucesso !", "Informação.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            else return DAL.msgErro("De momento não existe ligação com a informação disponibilizada !");
        }
        public bool editar_pacote(MODEL.Ent_pacote enti)
        {
            if (enti.Name == "") return DAL.msgErro("Por favor preencha o campo (nome)");
            if (enti.Description == "") return DAL.msgErro("Por favor preencha o campo (georeferênciação)");
            if (enti.Detalhe == "") return DAL.msgErro("Por favor selecione o pacote");
            // Excludes the row being edited by codigo and stays within the same supplier. The
            // update below never changes the supplier or status.
            if (DAL.LeituraBool("SELECT * FROM producto WHERE nome_cliente = '" + escapar(enti.Name) + "' AND codigo <> " + enti.Id + " AND id = "+enti.Id_fornecedor+" "))
                return DAL.msgErro("Já existe registado o serviço no sistema! Operação cancelada...");

            //Parametros
            DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
            DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("nome_cliente", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[0].Value = enti.Name;
            DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("description", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[1].Value = enti.Description;
            DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("codigo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            DAL.Parameters[2].Value = enti.Id;
            DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("detalhe", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAL.Parameters[3].Value = enti.Detalhe;

            if (DAL.executarComandoParamentro("Update producto SET nome_cliente = @nome_cliente, description = @description, detalhe = @detalhe WHERE codigo = @codigo", DAL.Parameters))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Serviço foi actualizado com sucesso !", "Informação.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            else return DAL.msgErro("De momento não existe ligação com a informação disponibilizada !");
        }
        public bool Carregar(MODEL.Ent_carregamento entidade)
        {
            // Zero or negative amounts skip all SQL, show a message and return false.
            if (entidade.Valor > 0)
            {
                // The extrato insert runs only after the statement disabling foreign key checks
                // succeeds.
                if (DAL.executarComando("SET FOREIGN_KEY_CHECKS = 0"))
                {
                    // Valor is overwritten with the new balance, and the caller's object keeps
                    // that total. Example: saldo 50 plus a top-up of 30 leaves Valor at 80. The
                    // credit row stores saldo 50 and valor 80, and the supplier's balance is set
                    // to 80.
                    entidade.Valor += entidade.Saldo;

                    //parametros
                    DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("id_conta", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // The credit row's codigo is always 1 for top-ups written here.
                    DAL.Parameters[0].Value = 1;
                    DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("saldo", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    DAL.Parameters[1].Value = entidade.Saldo;
                    DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("valor", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    DAL.Parameters[2].Value = entidade.Valor;
                    DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("id_fornecedor", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    DAL.Parameters[3].Value = entidade.Id_fornecedor;
                    DAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("Data", MySql.Data.MySqlClient.MySqlDbType.Date);
                    // Date and time go into separate columns: a Date value and a text time.
                    DAL.Parameters[4].Value = suporte.data_BD();
                    DAL.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("hora", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    DAL.Parameters[5].Value = suporte.hora_BD();
                    if (DAL.executarComandoParamentro("Insert Into extrato(tipo, codigo, saldo, valor, id_fornecedor, Data, hora) Values('C', @id_conta, @saldo, @valor, @id_fornecedor, @Data, @hora)", DAL.Parameters))
                    {

                        //parametros
                        DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                        DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("codigo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        DAL.Parameters[0].Value = entidade.Id_fornecedor;
                        DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("valor", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        DAL.Parameters[1].Value = entidade.Valor;

                        // If the insert succeeded but this update fails, the extrato row stays and
                        // the method returns false.
                        return DAL.executarComandoParamentro("Update fornecedor SET valor = @valor WHERE id = @codigo", DAL.Parameters);
                    }
                }
            }
            else DAL.msgInformacao("Informe o valor correto a carregar !");
            return false;
        }
        public System.Collections.Generic.List<string> list_fornecedor()
        {
            lista.Clear();
            // Supplier names ordered by id, skipping rows with a null name.
            DAL.LeituraListaSimple(lista, "SELECT * FROM fornecedor Where name is not null ORDER BY id ASC", "Name");
            return lista;
        }
        public System.Collections.Generic.List<string> contas_inativas()
        {
            lista.Clear();
            // Suppliers with id above 2 whose balance is 20 or less, lowest first. Example: a
            // balance of 15 is listed.
            DAL.LeituraListaSimple(lista, "SELECT * FROM fornecedor WHERE valor <= 20 AND id > 2 ORDER BY valor ASC", "Name");
            return lista;
        }
        public System.Collections.Generic.List<string> contas_prestes_inativas()
        {
            lista.Clear();
            // Uses each supplier's own threshold. Example: valor 40 with valor_min 50 is listed,
            // while valor 60 is not. A supplier can appear both here and in contas_inativas.
            DAL.LeituraListaSimple(lista, "SELECT * FROM fornecedor WHERE valor <= valor_min AND id > 2 ORDER BY valor ASC", "Name");
            return lista;
        }
        public bool verficar_dado(string query)
        {
            // Runs the caller's query through LeituraBool, the same helper the duplicate checks
            // above use.
            return DAL.LeituraBool(query);
        }
        public System.Collections.Generic.List<string> list_categorias()
        {
            lista.Clear();
            // Category names come from the nome_cliente column, ordered by codigo.
            DAL.LeituraListaSimple(lista, "SELECT * FROM categoria ORDER BY codigo ASC", "nome_cliente");
            return lista;
        }
    }
}

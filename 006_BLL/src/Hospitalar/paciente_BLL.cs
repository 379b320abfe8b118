/*
 * Reads patient data for display: patient lists joined with their entity and age band,
 * associated-patient lists and lookups by entity id. It also deletes a patient's association rows
 * after a yes/no dialog. All of this goes through one DAL_create_BD instance, and the two list
 * methods also keep their last result in _dados.
 */
using DAL.Configuracao;
using System.Windows.Forms;
using System.Data;

namespace BLL.Hospitalar
{
   public class paciente_BLL
    {
        
        DAL_create_BD con = new DAL_create_BD();

        /// <summary>
        /// Holds the table most recently returned by listaDados or listaDadosAss.
        /// </summary>
        private DataTable _dados;

        /// <summary>
        /// Turns a value into a SQL number or the literal NULL. For example, "42" gives "42" and
        /// "x" gives "NULL", which makes equality filters match nothing.
        /// </summary>
        private static string numeroSql(string valor)
        {
            long numero;
            return long.TryParse(valor, out numero) ? numero.ToString() : "NULL";
        }

        public DataTable listaDados()
        {
            _dados = new DataTable();
            // Inner joins leave out patients without a matching entity or age band. SEXO 1 shows
            // FEMININO, and any other value, including NULL, shows MASCULINO. Newest additions
            // come first.
            _dados = con.retDadosTabela("select ENTIDADE.ID_ENTIDADE AS ID, PACIENTE.ID_PACIENTE AS ID_NUTRI,"+
                                        "FAIXAETARIA.ID_FAIXAETARIA AS ID_TABELA, PACIENTE.CODIGOPACIENTE AS 'CÓDIGO', "+
                                        "ENTIDADE.NOME AS 'NOME DO PACIENTE', FAIXAETARIA.DESCRICAO AS 'FAIXA ETÁRIA',"+
                                        "PACIENTE.DATAADICIONADO AS 'DATA DE ADIÇÃO' , PACIENTE.DATANASCIMENTO AS 'DATA DO NASCIMENTO',"+
                                        "ENTIDADE.TELEFONE AS 'TELEFONE',"+
                                        "(CASE WHEN ENTIDADE.SEXO=1 THEN 'FEMININO' ELSE 'MASCULINO' END) AS 'SEXO'"+
                                        "FROM PACIENTE "+
                                        "INNER JOIN ENTIDADE "+
                                        "ON PACIENTE.ID_ENTIDADE=ENTIDADE.ID_ENTIDADE "+
                                        "INNER JOIN FAIXAETARIA "+
                                        "ON PACIENTE.ID_FAIXAETARIA=FAIXAETARIA.ID_FAIXAETARIA "+
                                        "ORDER BY DATAADICIONADO DESC");
            return _dados;
        }


        public bool verificarGeradorCodP()
        {
          // The result comes straight from con.LeituraBool on the CONFIG query, the same call the
          // hospital BLL uses for its existence checks.
          return con.LeituraBool("select GERADOR_CODP from CONFIG");
        }

        public DataTable listaDadosAss()
        {
            _dados = new DataTable();
            // ESTADOREGISTRO 'AC' is shown as activated, and every other value as deactivated.
            _dados = con.retDadosTabela("SELECT PACIENTES_ASSOCIADOS.ID_PACIENTE AS ID,PACIENTE.CODIGOPACIENTE AS CODIGO,\n" +
                                         "ENTIDADE.NOME AS PACIENTE,(CASE WHEN ENTIDADE.ESTADOREGISTRO = 'AC' THEN '** ATIVADO **' ELSE '** DESATIVADO **' END) AS ESTADO,PACIENTES_ASSOCIADOS.DESCRICAO AS ASSOCIADO FROM PACIENTES_ASSOCIADOS\n" +
                                         "INNER JOIN PACIENTE\n" +
                                         "ON PACIENTES_ASSOCIADOS.ID_PACIENTE = PACIENTE.ID_PACIENTE\n" +
                                         "INNER JOIN ENTIDADE\n" +
                                         "ON PACIENTE.ID_ENTIDADE = ENTIDADE.ID_ENTIDADE");
            return _dados;
        }

        public DataTable DadosPacienteEntidade(int id_entidade)
        {
            // The int parameter is spliced in directly, so only a number can reach the SQL.
            return con.retDadosTabela("SELECT ENTIDADE.NOME,ENTIDADE.TELEFONE "+
                                      "FROM PACIENTE "+
                                      "JOIN ENTIDADE "+
                                      "ON PACIENTE.ID_ENTIDADE=ENTIDADE.ID_ENTIDADE "+
                                      "WHERE ENTIDADE.ID_ENTIDADE=" + id_entidade + "");
        }

        public DataTable DadosPaciente(int id_entidade)
        {
            return con.retDadosTabela("SELECT * FROM PACIENTE WHERE ID_ENTIDADE=" + id_entidade + "");
        }

        public DataTable DadosPacienteSS(int id_entidade)
        {
            // Same lookup as DadosPaciente, restricted to rows whose registration state is 'AC'.
            return con.retDadosTabela("SELECT * FROM PACIENTE WHERE ID_ENTIDADE=" + id_entidade + " AND ESTADODOREGISTRO='AC' ");
        }

        public string NumeroTelefonePaciente(int id_entidade)
        {
            return con.Leitura("SELECT TELEFONE FROM ENTIDADE WHERE ID_ENTIDADE="+id_entidade, "TELEFONE");
        }

        public bool Eliminarpaciente(string IDCliente, string nome)
        {
            // Asks with a direct yes/no MessageBox, not through con.msgConfirmacao. Any answer
            // other than Yes returns false without touching the database.
            if (MessageBox.Show("Tem certeza que deseja inativar a referência do paciente(s) '" + nome + "'?", "INFORMAÇÃO DO SISTEMA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Only the PACIENTES_ASSOCIADOS rows for this patient are deleted. A non-numeric
                // IDCliente becomes NULL and matches none.
                if (con.executarComando("DELETE FROM PACIENTES_ASSOCIADOS WHERE ID_PACIENTE=" + numeroSql(IDCliente)))
                {
                    con.msgInformacao("O registro do paciente e seus associados foram inativados com sucesso");
                    return true;
                }
            }
            return false;
        }
    }
}

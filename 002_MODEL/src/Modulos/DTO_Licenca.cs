/*
 * A mutable record of a software licence request, holding company, partner, contact, machine and
 * installation details together with password-reset and conflict fields. Almost every value is a
 * string, including dates, payment state and deletion flags, so callers must parse or format them
 * themselves. The five int fields (ID_MODULOS, codigo_redefinicao, id_do_parceiro,
 * numeroActualReposicao, Id_do_Conflito) read as 0 when never set. No property validates its value
 * or is linked to another, so any consistency between them rests with the code that fills the
 * object.
 */
namespace MODEL.Modulos
{
    public class DTO_Licenca
    {
        public string Nome_da_Empresa {
            get;
            set;
        }

        public string NIF_da_Empresa {
            get;
            set;
        }

        public string Email {
            get;
            set;
        }

        public string Regime {
            get;
            set;
        }

        public string Pais {
            get;
            set;
        }

        public string Provincia {
            get;
            set;
        }

        public string Parceiro {
            get;
            set;
        }

        public string Tipobrariro {
            get;
            set;
        }

        public string Codigo_do_Parceiro {
            get;
            set;
        }

        /// <summary>
        /// This field is kept apart from Telefone_do_Cliente and Telefone_Real, and the class never
        /// derives one phone field from another.
        /// </summary>
        public string Telefone_Cliente_sem_Codigo {
            get;
            set;
        }

        public string Estado_do_Pagamento {
            get;
            set;
        }

        public string Modulo {
            get;
            set;
        }

        /// <summary>
        /// Held as text rather than DateTime, so no date format is enforced; the same holds for
        /// Data and Data_da_Ligacao.
        /// </summary>
        public string Data_de_Solicitacao {
            get;
            set;
        }

        public string Observacao {
            get;
            set;
        }

        public string Licenca {
            get;
            set;
        }

        public string Tipocliente {
            get;
            set;
        }

        public string Licenca_Provisoria {
            get;
            set;
        }

        public string Id_Produto {
            get;
            set;
        }

        public string Id_Platina {
            get;
            set;
        }

        public string Id_da_Parceria {
            get;
            set;
        }

        public string Telefone_do_Cliente {
            get;
            set;
        }

        public string Versao_do_Software {
            get;
            set;
        }

        public string Nome_do_PC {
            get;
            set;
        }

        public string Data {
            get;
            set;
        }

        public string Endereco_Mac {
            get;
            set;
        }

        public string Endereco_IP {
            get;
            set;
        }

        public string Telefone_Real {
            get;
            set;
        }

        /// <summary>
        /// Stored separately from Email with nothing keeping the two in step; a caller that needs
        /// both must set both.
        /// </summary>
        public string Email_Real {
            get;
            set;
        }

        public string HD {
            get;
            set;
        }

        public string date_deleted {
            get;
            set;
        }

        /// <summary>
        /// is_deleted is a string, not a bool, so any text is accepted as the flag, and
        /// date_deleted is equally unchecked.
        /// </summary>
        public string is_deleted {
            get;
            set;
        }

        public string Estado_da_Licenca {
            get;
            set;
        }

        public string Inquerito_de_Satisfacao {
            get;
            set;
        }

        public string Quem_Instalou {
            get;
            set;
        }

        public string Quem_Ligou_ao_Cliente {
            get;
            set;
        }

        public string Data_da_Ligacao {
            get;
            set;
        }

        public string Estado_do_Contacto {
            get;
            set;
        }

        public string Telefone_de_quem_Instalou {
            get;
            set;
        }

        public string Nome_de_Quem_Instalou {
            get;
            set;
        }

        /// <summary>
        /// An int, so an unset module id reads as 0 and cannot be told apart from a real id of 0.
        /// </summary>
        public int ID_MODULOS {
            get;
            set;
        }

        public string senha_antiga {
            get;
            set;
        }

        /// <summary>
        /// Stored as an int, so leading zeros are lost; for example, a code entered as 0042 is held
        /// as 42.
        /// </summary>
        public int codigo_redefinicao {
            get;
            set;
        }

        /// <summary>
        /// senha_antiga, nova_senha and ultima_senha_usada are independent strings, and nothing
        /// here compares or checks them against each other.
        /// </summary>
        public string nova_senha {
            get;
            set;
        }

        public string ultima_senha_usada {
            get;
            set;
        }

        public int id_do_parceiro {
            get;
            set;
        }

        /// <summary>
        /// The current partner id is an int but this earlier one is a string, so comparing the two
        /// needs a conversion first.
        /// </summary>
        public string id_do_parceiroAntigo {
            get;
            set;
        }

        public int numeroActualReposicao {
            get;
            set;
        }

        public int Id_do_Conflito {
            get;
            set;
        }

    }
}

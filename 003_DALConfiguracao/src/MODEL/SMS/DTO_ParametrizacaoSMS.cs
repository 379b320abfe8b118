/*
 * Plain data holders for SMS settings and for SMS, contact and group records, holding properties
 * only and no logic. Most members are strings, with a few int and bool values. The same idea is
 * typed differently across classes: estado is a bool in DTO_ParametrizacaoSMS, a string in
 * DTO_SMS, and ESTADO is a string in DTO_Sms_Parametrizado.
 */
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
namespace MODEL.SMS
{
    public class DTO_ParametrizacaoSMS
    {
        public int Id_SMS { get; set; }
        public string Id_SMS_Conteudo { get; set; }

        public string Descricao { get; set; }

        public string Categoria { get; set; }
        public string Tipo { get; set; }
        public bool estado { get; set; }

    }

    public class DTO_SMS
    {
        public string sender { get; set; }
        public string estado { get; set; }
        public string numero { get; set; }
        public string discricao { get; set; }
        public string tipo_de_envio { get; set; }
        public string id_grupo { get; set; }
        public string nome_sender { get; set; }
        public string token { get; set; }
        public string situacao { get; set; }

    }
    public class User
    {
        public string name { get; set; }
        public string telefone { get; set; }
        public string id_nego { get; set; }
        public string email { get; set; }
        public string qtd_sms_cliente { get; set; }
        public string sms_consumido { get; set; }

    }

    public class Retorno
    {
        public string erro { get; set; }
        public string status { get; set; }
        public string Telefone { get; set; }
        public string sms { get; set; }
    }
    public class RetornoSimples
    {
        public string erro { get; set; }
        public string dados { get; set; }
    }

    public class Grupo_Nego
    {
        public string id { get; set; }
        public string nome_do_grupo { get; set; }
        public string discricao { get; set; }
        public string data_de_criacao { get; set; }
    }
    /// <summary>
    /// Has the same shape as Grupo_Nego except that the group name property is nome_grupo rather
    /// than nome_do_grupo, so the two are not interchangeable when mapped by property name.
    /// </summary>
    public class Grupo_NegoAdd
    {
        public string id { get; set; }
        public string nome_grupo { get; set; }
        public string discricao { get; set; }
        public string data_de_criacao { get; set; }
    }
    public class Contacto
    {
        public string id { get; set; }
        public string nome { get; set; }
        public string numero_telefone { get; set; }
        public string email { get; set; }
    }

    /// <summary>
    /// Carries contact fields together with tipo_de_accao, which AssociarContacto also holds
    /// alongside a group id and a contact id.
    /// </summary>
    public class AddContacto
    {
        public string id_contacto { get; set; }
        public string nome_contacto { get; set; }
        public string numero_telefone { get; set; }
        public string email_contacto { get; set; }
        public string tipo_de_accao { get; set; }

    }

    public class AssociarContacto
    {
        public string tipo_de_accao { get; set; }
        public string id_grupo { get; set; }
        public string id_contacto { get; set; }

    }

    public class DTO_Sms_Parametrizado
    {
        public int ID_SMS { get; set; }
        public string DESCRICAO { get; set; }
        public string CATEGORIA { get; set; }
        public string SUBCATEGORIA { get; set; }
        public string TIPO { get; set; }

        /// <summary>
        /// ID_TIPO and ID_CATEGORIA start at 0 instead of being left to the default, so an unset
        /// value reads as 0.
        /// </summary>
        public int ID_TIPO { get; set; } = 0;
        public int ID_CATEGORIA { get; set; } = 0;
        public string ESTADO { get; set; }
        public string SITUACAO { get; set; }

    }
    /// <summary>
    /// Only two string properties, TOKE and SENDER, both null until they are set.
    /// </summary>
    public class LoginAuto
    {
        public string TOKE { get; set; }
        public string SENDER { get; set; }

    }
}

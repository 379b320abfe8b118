/*
 * Carries forty-four read-write values with no behaviour of its own. Only id, id_parceiro and
 * total_documentos are numeric, and every other value is a string, date-named ones included, so
 * parsing and validation fall to whoever fills or reads it.
 */
namespace MODEL.Tesouraria
{
    public class DTO_Cliente_Diagnostico_Parceiro
    {
        public int id { get; set; }
        public string nome_empresa { get; set; }
        public string nif { get; set; }
        public string endereco { get; set; }
        public string telefone_parceiro { get; set; }
        public string telefone { get; set; }
        public string regime { get; set; }
        public string pais { get; set; }
        public string provincia { get; set; }
        /// <summary>
        /// Dates are text here, so sorting or comparing them depends on the format the writer used.
        /// </summary>
        public string data_instalacao { get; set; }
        public string Data_do_Servidor_do_Cliente { get; set; }
        public string data_ultima_actualizacao { get; set; }
        /// <summary>
        /// Decimal rather than int, so it accepts fractional values; unset reads as zero.
        /// </summary>
        public decimal total_documentos { get; set; }
        public string nome_funcionario_formado { get; set; }
        public string hd { get; set; }
        public string procesador { get; set; }
        public string placamae { get; set; }
        public string licencas { get; set; }
        public string versao_soft { get; set; }
        public string modulos { get; set; }
        /// <summary>
        /// As an int, an unset value reads as zero and cannot be told apart from a stored zero.
        /// </summary>
        public int id_parceiro { get; set; }
        public string nome_parceiro { get; set; }
        public string data_ultimo_saft { get; set; }
        public string host { get; set; }
        public string data_ultmo_login_admin { get; set; }
        public string numero_de_modulos_activos { get; set; }
        public string MAC { get; set; }
        public string Espaco_Unidade_C { get; set; }
        public string Local_do_Backup { get; set; }
        public string Versao_do_Sistema_Operativo { get; set; }
        /// <summary>
        /// A string rather than bool, so its accepted values are whatever the writer stores.
        /// </summary>
        public string Tem_Excel_Instalado { get; set; }
        /// <summary>
        /// The fields from here through Licencas_Igrejas are independent strings; nothing here
        /// keeps them in step with licencas or modulos.
        /// </summary>
        public string Licenca_Facturacao_Comercial { get; set; }
        public string Licenca_Servicos { get; set; }
        public string Licencas_Hoteleira { get; set; }
        public string Licencas_Restaurantes { get; set; }
        public string Licencas_Escolar { get; set; }
        public string Licencas_Armazens { get; set; }
        public string Licencas_Contratos { get; set; }
        public string Licencas_Hospitalar { get; set; }
        public string Licencas_Recursos_Humanos { get; set; }
        public string Licencas_Condominios { get; set; }
        public string Licencas_Igrejas { get; set; }
        public string Bios { get; set; }
        public string estadoSincronizacao { get; set; }
        }
}

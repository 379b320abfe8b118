/*
 * Declares an empty class and Empresa, a plain holder of string properties for description, NIF,
 * phone, email, country, street, city, RegimeIVA, Tipo and RazaoSocial; nothing in this file fills
 * or reads them.
 */
using BLL;
using BLL.Configuracoes;
using BLL.Contabilidade;
using DAL.Administrador;
using DAL.Configuracao;
using DevExpress.XtraCharts;
using MODEL.Administrador;
using MODEL.Configuracao;
using MODEL.Contabilidade;
using MODEL.Recursos_Humanos;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Web.Security;
using System.Windows.Forms;

namespace BLL.Contabilidade
{
    public class BLL_GeraSAFTContabilidade
    {

    }
    /// <summary>
    /// Every property is an auto-property that stays null until a caller sets it.
    /// </summary>
    public class Empresa
    {
        public string Descricao {get;set;}
        public string NIF {get;set;}
        public string Telefone {get;set;}
        public string Email {get;set;}
        public string Pais {get;set;}
        public string Rua {get;set;}
        public string Cidade {get;set;}
        public string RegimeIVA {get;set;}
        public string Tipo {get;set;}
        public string RazaoSocial {get;set;}
    }
}

/*
 * Maps a type key to a query and returns its rows as a DataTable. Each method compares the
 * trimmed, lower-cased key with a chain of bru keys and runs the first matching query through one
 * DAL_create_BD. Most queries include DTO_configura.IDMUDULO. Search and insurer methods splice
 * text supplied by the caller straight into fixed query pieces.
 */
using DAL.Configuracao;
using MODEL.Configuracao;
using System;
using System.Data;
using bra;

namespace BLL.Comercial
{
    public class listaDadosBLL
    {
        DAL_create_BD obj = new DAL_create_BD();
        /// <summary>
        /// Holds the last result. Each method assigns a new empty table before branching, so a call
        /// never returns rows left over from an earlier call.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// The first matching key wins. An unknown key returns an empty table with no columns, and
        /// a null tipo throws on Trim. For the bru.BZP() key, idEntidade is appended as text: 5
        /// adds "5", and null adds nothing.
        /// </summary>
        public DataTable listaDados(string tipo, int? idEntidade)
        {
            dt = new DataTable();
            if (tipo.Trim().ToLower() == bra.bru.BZj().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZK() + DTO_configura.IDMUDULO.ToString() + bra.bru.BSz());
            else if (tipo.Trim().ToLower() == bra.bru.BZk().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZL() + DTO_configura.IDMUDULO.ToString() + bra.bru.BSz());
            else if (tipo.Trim().ToLower() == bra.bru.BZl().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZM() + DTO_configura.IDMUDULO.ToString() + bra.bru.BZm());
            else if (tipo.Trim().ToLower() == bra.bru.BZN().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZn() + DTO_configura.IDMUDULO.ToString() + bra.bru.BSz());
            else if (tipo.Trim().ToLower() == bra.bru.BZO().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZo() + DTO_configura.IDMUDULO.ToString() + bra.bru.O());
            else if (tipo.Trim().ToLower() == bra.bru.BZP().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZp() + idEntidade);
            else if (tipo.Trim().ToLower() == bra.bru.BZQ().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZq());
            else if (tipo.Trim().ToLower() == bra.bru.BZR().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZr() + DTO_configura.IDMUDULO.ToString() + bra.bru.O());
            else if (tipo.Trim().ToLower() == bra.bru.BZS().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZs() + DTO_configura.IDMUDULO.ToString());
            else if (tipo.Trim().ToLower() == bra.bru.BZT().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZt());
            else if (tipo.Trim().ToLower() == bra.bru.BZU().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZu());
            else if (tipo.Trim().ToLower() == bra.bru.BZV().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZv());
            else if (tipo.Trim().ToLower() == bra.bru.BZW().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZw());
            else if (tipo.Trim().ToLower() == bra.bru.BZX().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZx());
            else if (tipo.Trim().ToLower() == bra.bru.BZY().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZy());
            else if (tipo.Trim().ToLower() == bra.bru.BZZ().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BZz());
            else if (tipo.Trim().ToLower() == bra.bru.BzA().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.Bza());
            else if (tipo.Trim().ToLower() == bra.bru.BzB().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.Bzb());
            else if (tipo.Trim().ToLower() == bra.bru.BzC().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.Bzc());
            else if (tipo.Trim().ToLower() == bra.bru.BzD().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.Bzd());
            else if (tipo.Trim().ToLower() == bra.bru.BzE().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.Bze());
            else if (tipo.Trim().ToLower() == bra.bru.BzF().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.Bzf());
            else if (tipo.Trim().ToLower() == bra.bru.BzG().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.Bzg());
            else if (tipo.Trim().ToLower() == bra.bru.BzH().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.Bzh());
            else if (tipo.Trim().ToLower() == bra.bru.BzI().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.Bzi());
            return dt;
        }
        /// <summary>
        /// Recognises only the bru.BZj() key, the same key as the first branch of listaDados, but
        /// runs a different query. Any other key gives an empty table.
        /// </summary>
        public DataTable listaDadosExporta(string tipo)
        {
            dt = new DataTable();
            if (tipo.Trim().ToLower() == bra.bru.BZj().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BzJ() + DTO_configura.IDMUDULO.ToString() + bra.bru.O());
            return dt;
        }
        /// <summary>
        /// The caller's query text goes in a different place for each key: after bru.O(), right
        /// after the module id, between bru.Zv() and bru.O(), or between bru.O() and bru.Bzl().
        /// </summary>
        public DataTable listaDadosPesquisar(string tipo, string query)
        {
            dt = new DataTable();
            if (tipo.Trim().ToLower() == bra.bru.pf().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.Bzj() + DTO_configura.IDMUDULO.ToString() + bra.bru.O() + query);
            else if (tipo.Trim().ToLower() == bra.bru.pg().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BzK() + DTO_configura.IDMUDULO.ToString() + query);
            else if (tipo.Trim().ToLower() == bra.bru.ph().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.Bzk() + DTO_configura.IDMUDULO.ToString() + bra.bru.Zv() + query + bra.bru.O());
            else if (tipo.Trim().ToLower() == bra.bru.pi().Trim().ToLower()) dt = obj.retDadosTabela(bra.bru.BzL() + DTO_configura.IDMUDULO.ToString() + bra.bru.O() + query + bra.bru.Bzl());
            return dt;
        }
        /// <summary>
        /// Wraps the caller's text between two fixed pieces, whereas the two FT variants below only
        /// append it.
        /// </summary>
        public DataTable listaSeguradora(string query)
        {
            return obj.retDadosTabela(bra.bru.BzM() + query + bra.bru.Bzm());
        }
        public DataTable listaTodasSeguradora()
        {
            return obj.retDadosTabela(bra.bru.BzN());
        }
        public DataTable listaSeguradoraFT(string Query)
        {
            return obj.retDadosTabela(bra.bru.Bzn() + Query);
        }
        public DataTable listaTodosSeguradoraFT(string Query)
        {
            return obj.retDadosTabela(bra.bru.BzO() + Query);
        }
        /// <summary>
        /// Places ID between bru.Bzo() and bru.CU() and returns the column named by Campo from the
        /// result, as a string.
        /// </summary>
        public string dadosEntidades(string ID, string Campo)
        {
            return obj.Leitura(bra.bru.Bzo() + ID + bra.bru.CU(), Campo);
        }
    }
}

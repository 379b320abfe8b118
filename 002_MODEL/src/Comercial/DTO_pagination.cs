/*
 * Keeps paging and panel state in static properties, so every caller reads and writes one shared
 * copy with no instance needed. There are two parallel groups, one with plain names and one
 * suffixed Categora or Categoria, plus a few other values such as Substituto, Preconavenda and
 * Cartaoconsumo. No method here computes any of them, so callers must derive and store each value
 * themselves. Values stay until overwritten, and nothing here resets them.
 */
using System;

namespace MODEL.Comercial
{
    /// <summary>
    /// Every member is static; creating an instance gives access to nothing extra.
    /// </summary>
    public class DTO_pagination
    {
        private static Int32 _LaguraPanel = 0;
        public static Int32 LaguraPanel
        {

            get { return DTO_pagination._LaguraPanel; }
            set { DTO_pagination._LaguraPanel = value; }
        }
        private static Int32 _AlturaPanel1 = 0;
        public static Int32 AlturaPanel1
        {

            get { return DTO_pagination._AlturaPanel1; }
            set { DTO_pagination._AlturaPanel1 = value; }
        }
        private static decimal _Resultado = 0;
        public static decimal Resultado
        {

            get { return DTO_pagination._Resultado; }
            set { DTO_pagination._Resultado = value; }
        }
        private static decimal _Nexte = 0;
        public static decimal Nexte
        {

            get { return DTO_pagination._Nexte; }
            set { DTO_pagination._Nexte = value; }
        }
        /// <summary>
        /// _Todos, _NPagina and _TotalPagina have no initializer but, as static decimals, still
        /// start at 0.
        /// </summary>
        private static decimal _Todos;
        public static decimal Todos
        {

            get { return DTO_pagination._Todos; }
            set { DTO_pagination._Todos = value; }
        }
        private static decimal _NPagina;
        public static decimal NPagina
        {

            get { return DTO_pagination._NPagina; }
            set { DTO_pagination._NPagina = value; }
        }
        private static decimal _TotalPagina;
        public static decimal TotalPagina
        {

            get { return DTO_pagination._TotalPagina; }
            set { DTO_pagination._TotalPagina = value; }
        }
        private static Int32 _Paginetio = 0;
        public static Int32 Paginetio
        {

            get { return DTO_pagination._Paginetio; }
            set { DTO_pagination._Paginetio = value; }
        }
        /// <summary>
        /// Starts as String.Empty, not null, so a read before any set returns an empty string.
        /// </summary>
        private static String _Substituto = String.Empty;
        public static String Substituto
        {
            get { return DTO_pagination._Substituto; }
            set { DTO_pagination._Substituto = value; }
        }
        /// <summary>
        /// Preconavenda and Cartaosaldo are decimal and start at 0, so an unset value and a stored
        /// 0 look the same.
        /// </summary>
        private static decimal _Preconavenda = 0;
        public static decimal Preconavenda
        {
            get { return DTO_pagination._Preconavenda; }
              set { DTO_pagination._Preconavenda = value; }
        }
        private static String _Cartaoconsumo = String.Empty;
        public static String Cartaoconsumo
        {
            get { return DTO_pagination._Cartaoconsumo; }
            set { DTO_pagination._Cartaoconsumo = value; }
        }
        private static decimal _Cartaosaldo = 0;
        public static decimal Cartaosaldo
        {
            get { return DTO_pagination._Cartaosaldo; }
            set { DTO_pagination._Cartaosaldo = value; }
        }
        private static decimal _Totaldados = 0;
        public static decimal Totaldados
        {
            get { return DTO_pagination._Totaldados; }
              set { DTO_pagination._Totaldados = value; }
        }
        /// <summary>
        /// The fields from here on mirror the first group under Categora or Categoria names; they
        /// are stored independently, so changing Paginetio never moves PaginetioCategora.
        /// </summary>
        private static Int32 _LaguraCateoria = 0;
        public static Int32 LaguraCateoria
        {

            get { return DTO_pagination._LaguraCateoria; }
            set { DTO_pagination._LaguraCateoria = value; }
        }
        private static Int32 _AlturaCategoria1 = 0;
        public static Int32 AlturaCategoria1
        {

            get { return DTO_pagination._AlturaCategoria1; }
            set { DTO_pagination._AlturaCategoria1 = value; }
        }
        private static decimal _ResultadoCategora;
        public static decimal ResultadoCategora
        {

            get { return DTO_pagination._ResultadoCategora; }
            set { DTO_pagination._ResultadoCategora = value; }
        }
        private static decimal _NexteCategora = 0;
        public static decimal NexteCategora
        {

            get { return DTO_pagination._NexteCategora; }
            set { DTO_pagination._NexteCategora = value; }
        }
        private static decimal _TodosCategora;
        public static decimal TodosCategora
        {

            get { return DTO_pagination._TodosCategora; }
            set { DTO_pagination._TodosCategora = value; }
        }
        private static decimal _NPaginaCategora;
        public static decimal NPaginaCategora
        {

            get { return DTO_pagination._NPaginaCategora; }
            set { DTO_pagination._NPaginaCategora = value; }
        }
        private static decimal _TotalPaginaCategora;
        public static decimal TotalPaginaCategora
        {

            get { return DTO_pagination._TotalPaginaCategora; }
            set { DTO_pagination._TotalPaginaCategora = value; }
        }
        private static Int32 _PaginetioCategora = 0;
        public static Int32 PaginetioCategora
        {

            get { return DTO_pagination._PaginetioCategora; }
            set { DTO_pagination._PaginetioCategora = value; }
        }
        /// <summary>
        /// IDCATEGORIA1 is one shared Int32 starting at 0; whichever caller sets it last decides
        /// what every other caller reads.
        /// </summary>
        private static Int32 _IDCATEGORIA1=0;
        public static Int32 IDCATEGORIA1
        {

            get { return DTO_pagination._IDCATEGORIA1; }
            set { DTO_pagination._IDCATEGORIA1 = value; }
        }
    }
}

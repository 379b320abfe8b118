using System;
using GestaoEmpresarial.Classes.Configuracao;

namespace BLL.Comercial
{

    public class BLL_pagination
    {


        /// <summary>
        /// For a 585 by 435 panel: 585 / 117 = 5 per row and 435 / 145 = 3 rows, so NPagina = 15
        /// and Resultado, the end of the first window, is 15.
        /// </summary>
        public void Pagina()
        {
            // The stored sizes are overwritten with item counts, so calling a Pagina method again
            // without storing fresh sizes divides the counts once more.
            MODEL.Comercial.DTO_pagination.LaguraPanel = MODEL.Comercial.DTO_pagination.LaguraPanel / 117;
            MODEL.Comercial.DTO_pagination.AlturaPanel1 = MODEL.Comercial.DTO_pagination.AlturaPanel1 / 145;
            MODEL.Comercial.DTO_pagination.Resultado = (Decimal)(MODEL.Comercial.DTO_pagination.LaguraPanel * MODEL.Comercial.DTO_pagination.AlturaPanel1);
            MODEL.Comercial.DTO_pagination.NPagina = MODEL.Comercial.DTO_pagination.Resultado;
            MODEL.Comercial.DTO_pagination.Totaldados = MODEL.Comercial.DTO_pagination.Resultado;
            // Nexte is not reset here, so the window's start keeps whatever value it had before.
            MODEL.Comercial.DTO_pagination.Paginetio = 1;


        }
        /// <summary>
        /// The other variants run the same steps and differ only in the item width and height they
        /// divide by.
        /// </summary>
        public void pagina()
        {
            MODEL.Comercial.DTO_pagination.LaguraPanel = MODEL.Comercial.DTO_pagination.LaguraPanel / 150;
            MODEL.Comercial.DTO_pagination.AlturaPanel1 = MODEL.Comercial.DTO_pagination.AlturaPanel1 / 150;
            MODEL.Comercial.DTO_pagination.Resultado = (Decimal)(MODEL.Comercial.DTO_pagination.LaguraPanel * MODEL.Comercial.DTO_pagination.AlturaPanel1);
            MODEL.Comercial.DTO_pagination.NPagina = MODEL.Comercial.DTO_pagination.Resultado;
            MODEL.Comercial.DTO_pagination.Totaldados = MODEL.Comercial.DTO_pagination.Resultado;
            MODEL.Comercial.DTO_pagination.Paginetio = 1;
        }
        public void paginaRH()
        {
            MODEL.Comercial.DTO_pagination.LaguraPanel = MODEL.Comercial.DTO_pagination.LaguraPanel / 200;
            MODEL.Comercial.DTO_pagination.AlturaPanel1 = MODEL.Comercial.DTO_pagination.AlturaPanel1 / 42;
            MODEL.Comercial.DTO_pagination.Resultado = (Decimal)(MODEL.Comercial.DTO_pagination.LaguraPanel * MODEL.Comercial.DTO_pagination.AlturaPanel1);
            MODEL.Comercial.DTO_pagination.NPagina = MODEL.Comercial.DTO_pagination.Resultado;
            MODEL.Comercial.DTO_pagination.Totaldados = MODEL.Comercial.DTO_pagination.Resultado;
            MODEL.Comercial.DTO_pagination.Paginetio = 1;
        }
        public void PaginaNovo()
        {
            MODEL.Comercial.DTO_pagination.LaguraPanel = MODEL.Comercial.DTO_pagination.LaguraPanel / 324;
            MODEL.Comercial.DTO_pagination.AlturaPanel1 = MODEL.Comercial.DTO_pagination.AlturaPanel1 / 130;
            MODEL.Comercial.DTO_pagination.Resultado = (Decimal)(MODEL.Comercial.DTO_pagination.LaguraPanel * MODEL.Comercial.DTO_pagination.AlturaPanel1);
            MODEL.Comercial.DTO_pagination.NPagina = MODEL.Comercial.DTO_pagination.Resultado;
            MODEL.Comercial.DTO_pagination.Totaldados = MODEL.Comercial.DTO_pagination.Resultado;
            MODEL.Comercial.DTO_pagination.Paginetio = 1;
        }
        public void PaginaQuarto()
        {
            MODEL.Comercial.DTO_pagination.LaguraPanel = MODEL.Comercial.DTO_pagination.LaguraPanel / 150;
            MODEL.Comercial.DTO_pagination.AlturaPanel1 = MODEL.Comercial.DTO_pagination.AlturaPanel1 / 150;
            MODEL.Comercial.DTO_pagination.Resultado = (Decimal)(MODEL.Comercial.DTO_pagination.LaguraPanel * MODEL.Comercial.DTO_pagination.AlturaPanel1);
            MODEL.Comercial.DTO_pagination.NPagina = MODEL.Comercial.DTO_pagination.Resultado;
            MODEL.Comercial.DTO_pagination.Totaldados = MODEL.Comercial.DTO_pagination.Resultado;
            MODEL.Comercial.DTO_pagination.Paginetio = 1;

        }

        public void PaginaFactura()
        {
            MODEL.Comercial.DTO_pagination.LaguraPanel = MODEL.Comercial.DTO_pagination.LaguraPanel / 350;
            MODEL.Comercial.DTO_pagination.AlturaPanel1 = MODEL.Comercial.DTO_pagination.AlturaPanel1 / 86;
            MODEL.Comercial.DTO_pagination.Resultado = (Decimal)(MODEL.Comercial.DTO_pagination.LaguraPanel * MODEL.Comercial.DTO_pagination.AlturaPanel1);
            MODEL.Comercial.DTO_pagination.NPagina = MODEL.Comercial.DTO_pagination.Resultado;
            MODEL.Comercial.DTO_pagination.Totaldados = MODEL.Comercial.DTO_pagination.Resultado;
            MODEL.Comercial.DTO_pagination.Paginetio = 1;

        }
        public bool proximo()
        {

            MODEL.Comercial.DTO_pagination.Nexte = MODEL.Comercial.DTO_pagination.Nexte + MODEL.Comercial.DTO_pagination.NPagina;
            MODEL.Comercial.DTO_pagination.Resultado = MODEL.Comercial.DTO_pagination.Resultado + MODEL.Comercial.DTO_pagination.NPagina;
            MODEL.Comercial.DTO_pagination.Paginetio = MODEL.Comercial.DTO_pagination.Paginetio + 1;
            return true;

        }
        public string DescricaPagina()
        {
            // A last page that is only partly filled counts as a page: 22 items at 5 per page give
            // 5 pages. A page size of 0 makes decimal division throw, and only the overloads
            // below catch it.
            MODEL.Comercial.DTO_pagination.TotalPagina = Math.Ceiling(MODEL.Comercial.DTO_pagination.Todos / MODEL.Comercial.DTO_pagination.NPagina);
            if (MODEL.Comercial.DTO_pagination.TotalPagina == 0) MODEL.Comercial.DTO_pagination.TotalPagina = 1;
            return Math.Round(MODEL.Comercial.DTO_pagination.Nexte) + gst_item_nuiture.arrowRight + Math.Round(MODEL.Comercial.DTO_pagination.Resultado) + " " + gst_item_nuiture.DE + " " + MODEL.Comercial.DTO_pagination.Todos.ToString() + " " + gst_item_nuiture.PAGINA + ": " + MODEL.Comercial.DTO_pagination.Paginetio.ToString();
        }

        public string DescricaPagina(string titulo)
        {
            try
            {
                // If the division throws, TotalPagina keeps the value left by the previous call.
                MODEL.Comercial.DTO_pagination.TotalPagina = Math.Ceiling(MODEL.Comercial.DTO_pagination.Todos / MODEL.Comercial.DTO_pagination.NPagina);
            }
            catch { }
            if (MODEL.Comercial.DTO_pagination.TotalPagina == 0) MODEL.Comercial.DTO_pagination.TotalPagina = 1;
            // Unlike the first overload, this label shows TotalPagina, followed by the current
            // page.
            return Math.Round(MODEL.Comercial.DTO_pagination.Nexte) + gst_item_nuiture.arrowRight + Math.Round(MODEL.Comercial.DTO_pagination.Resultado) + " " + gst_item_nuiture.DE + " " + MODEL.Comercial.DTO_pagination.Todos.ToString() + titulo + ": " + MODEL.Comercial.DTO_pagination.TotalPagina.ToString() + " " + gst_item_nuiture.DE + " " + MODEL.Comercial.DTO_pagination.Paginetio.ToString();
        }

        public string DescricaPaginaFactura()
        {
            try
            {
                MODEL.Comercial.DTO_pagination.TotalPagina = Math.Ceiling(MODEL.Comercial.DTO_pagination.Todos / MODEL.Comercial.DTO_pagination.NPagina);
            }
            catch { }
            if (MODEL.Comercial.DTO_pagination.TotalPagina == 0) MODEL.Comercial.DTO_pagination.TotalPagina = 1;
            // Same layout as the titulo overload, with the Faturas and despesadatapage text from
            // gst_item_nuiture in place of titulo.
            return Math.Round(MODEL.Comercial.DTO_pagination.Nexte) + gst_item_nuiture.arrowRight + Math.Round(MODEL.Comercial.DTO_pagination.Resultado) + " " + gst_item_nuiture.DE + " " + MODEL.Comercial.DTO_pagination.Todos.ToString() + " " + gst_item_nuiture.Faturas + gst_item_nuiture.despesadatapage + MODEL.Comercial.DTO_pagination.TotalPagina.ToString() + " " + gst_item_nuiture.DE + " " + MODEL.Comercial.DTO_pagination.Paginetio.ToString();
        }

        /// <summary>
        /// Mirror of proximo with no lower bound: on page 1 it gives page 0 and a window starting
        /// one page size below its previous start.
        /// </summary>
        public bool anterior()
        {

            MODEL.Comercial.DTO_pagination.Nexte = MODEL.Comercial.DTO_pagination.Nexte - MODEL.Comercial.DTO_pagination.NPagina;
            MODEL.Comercial.DTO_pagination.Resultado = MODEL.Comercial.DTO_pagination.Resultado - MODEL.Comercial.DTO_pagination.NPagina;
            MODEL.Comercial.DTO_pagination.Paginetio = MODEL.Comercial.DTO_pagination.Paginetio - 1;
            return true;


        }
        /// <summary>
        /// Must run after PaginaCateoria has set NPaginaCategora; the count is not rounded up, so
        /// 22 categories at 5 per page give 4.4, and a zero page size throws and is swallowed,
        /// keeping the old count.
        /// </summary>
        public void NPagina()
        {

            try
            {
                MODEL.Comercial.DTO_pagination.TotalPaginaCategora = MODEL.Comercial.DTO_pagination.TodosCategora / MODEL.Comercial.DTO_pagination.NPaginaCategora;
            }
            catch { }

        }

        public void PaginaCateoria()
        {
            MODEL.Comercial.DTO_pagination.LaguraCateoria = MODEL.Comercial.DTO_pagination.LaguraCateoria / 150;
            MODEL.Comercial.DTO_pagination.AlturaCategoria1 = MODEL.Comercial.DTO_pagination.AlturaCategoria1 / 60;
            MODEL.Comercial.DTO_pagination.ResultadoCategora = (Decimal)(MODEL.Comercial.DTO_pagination.LaguraCateoria * MODEL.Comercial.DTO_pagination.AlturaCategoria1);
            MODEL.Comercial.DTO_pagination.NPaginaCategora = MODEL.Comercial.DTO_pagination.ResultadoCategora;
            MODEL.Comercial.DTO_pagination.PaginetioCategora = 1;
        }

        /// <summary>
        /// Same steps with smaller items of 104 by 44.
        /// </summary>
        public void PaginaCateoriaRest()
        {
            MODEL.Comercial.DTO_pagination.LaguraCateoria = MODEL.Comercial.DTO_pagination.LaguraCateoria / 104;
            MODEL.Comercial.DTO_pagination.AlturaCategoria1 = MODEL.Comercial.DTO_pagination.AlturaCategoria1 / 44;
            MODEL.Comercial.DTO_pagination.ResultadoCategora = (Decimal)(MODEL.Comercial.DTO_pagination.LaguraCateoria * MODEL.Comercial.DTO_pagination.AlturaCategoria1);
            MODEL.Comercial.DTO_pagination.NPaginaCategora = MODEL.Comercial.DTO_pagination.ResultadoCategora;
            MODEL.Comercial.DTO_pagination.PaginetioCategora = 1;
        }

        public bool proximoCateoria()
        {

            // Moving on is allowed while the current page is at most TotalPaginaCategora, so with
            // 4.4 pages the move from page 4 to 5 succeeds and the move from 5 fails.
            if (MODEL.Comercial.DTO_pagination.PaginetioCategora <= MODEL.Comercial.DTO_pagination.TotalPaginaCategora)
            {
                MODEL.Comercial.DTO_pagination.NexteCategora = MODEL.Comercial.DTO_pagination.NexteCategora + MODEL.Comercial.DTO_pagination.NPaginaCategora;
                MODEL.Comercial.DTO_pagination.ResultadoCategora = MODEL.Comercial.DTO_pagination.ResultadoCategora + MODEL.Comercial.DTO_pagination.NPaginaCategora;
                MODEL.Comercial.DTO_pagination.PaginetioCategora = MODEL.Comercial.DTO_pagination.PaginetioCategora + 1;
                return true;
            }
            else
                return false;

        }
        public bool anteriorCategoria()
        {

            // Page 1 is the floor; a false return tells the caller that nothing moved.
            if (MODEL.Comercial.DTO_pagination.PaginetioCategora >= 2)
            {
                MODEL.Comercial.DTO_pagination.NexteCategora = MODEL.Comercial.DTO_pagination.NexteCategora - MODEL.Comercial.DTO_pagination.NPaginaCategora;
                MODEL.Comercial.DTO_pagination.ResultadoCategora = MODEL.Comercial.DTO_pagination.ResultadoCategora - MODEL.Comercial.DTO_pagination.NPaginaCategora;
                MODEL.Comercial.DTO_pagination.PaginetioCategora = MODEL.Comercial.DTO_pagination.PaginetioCategora - 1;
                return true;
            }
            else
                return false;

        }








    }
}

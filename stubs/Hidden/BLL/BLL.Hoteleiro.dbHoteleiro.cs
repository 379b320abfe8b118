// Stand-in for `dbHoteleiro`, `dbAuxiliarHosteleria`, `dbProcesso_HOTELEIRO` and `dbild`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Hoteleiro/POSHOTELEIRO_BLL.cs.
namespace BLL.Hoteleiro
{
    internal static class dbHoteleiro
    {
        public static string BuscarQuartoReservaeIDQUARTO() => string.Empty;
        public static readonly string Check_In = string.Empty;
        public static readonly string Check_Out = string.Empty;
        public static readonly string ID_CLIENTEINHOSPEDEHOTELEIRO = string.Empty;
        public static readonly string ID_QUARTO = string.Empty;
        public static readonly string IdTarifa = string.Empty;
        public static readonly string Quarto = string.Empty;
    }

    internal static class dbAuxiliarHosteleria
    {
        public static readonly string Quarto = string.Empty;
        public static string Quarto4() => string.Empty;
    }

    internal static class dbProcesso_HOTELEIRO
    {
        public static readonly string Codigo = string.Empty;
    }

    internal static class dbild
    {
        public static string QRDLive23PRINCipal_aspX_CS_Line_13611() => string.Empty;
    }
}

namespace MODEL
{
    /// <summary>
    /// The employee or user last picked in a selection list (frmListarFuncionarios), kept in static
    /// fields for the screen that opened the list. Callers treat an empty name as no selection.
    /// Written from its callers (frmListaRelatoriosHoteleiro, frm_CadFuncionario).
    /// </summary>
    public static class frmCadUtilizador
    {
        public static int IdUtilizador = 0;
        public static string nomeUtilizador = "";
    }
}

/// <summary>
/// Provides two name and password pairs, each read once through ad.ae when the class is first used
/// and then cached in static fields. NIFNomeAtivo and NIFPassAtivo return the _HML pair by default
/// and switch to NIFNOME and NIFPASS only when teste is true, so both calls must pass the same flag
/// to get a matching pair.
/// </summary>
public static class DtoFEAuth
{
    // Produção
    private static string _nif_nome = ad.ae.A();
    private static string _nif_pass = ad.ae.a();

    // Homologação
    private static string _nif_nome_hml = ad.ae.B();
    private static string _nif_pass_hml = ad.ae.b();

    public static string NIFNOME
    {
        get { return _nif_nome; }
    }

    public static string NIFPASS
    {
        get { return _nif_pass; }
    }

    public static string NIFNOME_HML
    {
        get { return _nif_nome_hml; }
    }

    public static string NIFPASS_HML
    {
        get { return _nif_pass_hml; }
    }

    public static string NIFNomeAtivo(bool teste = false)
    {
        string nome = NIFNOME_HML;

        if (teste)
        {
            nome = NIFNOME;
        }

        return nome;
    }

    public static string NIFPassAtivo(bool teste = false)
    {
        string pass = NIFPASS_HML;

        if (teste)
        {
            pass = NIFPASS;
        }

        return pass;
    }
}

// The ids of the modules (DTO_configura.IDMUDULO) by name; the commercial module is 1, the one the
// code falls back to when no module is set.
namespace MODEL.Base
{
    public static class IDModulo
    {
        public const int Comercial = 1;
    }
}

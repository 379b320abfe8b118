/*
 * Holds one set of values as auto-properties with no initializers, so the strings start null, the
 * ints at 0 and Enabled at false until a caller sets them.
 */
namespace MODEL.Configuracao
{
    public class UserInfo
    {
        public int MachineNumber { get; set; }

        public string EnrollNumber { get; set; }

        public string Name { get; set; }

        public int FingerIndex { get; set; }

        public string TmpData { get; set; }

        public int Privelage { get; set; }

        public string Password { get; set; }

        public bool Enabled { get; set; }
        public string iFlag { get; set; }
    }


}

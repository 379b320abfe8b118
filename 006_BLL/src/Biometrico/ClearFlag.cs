/*
 * Gives two clear kinds fixed integer codes, 2 and 5.
 */
namespace BLL.Biometrico
{
    public enum ClearFlag
    {
        FingerPrintTemplate = 2,
        UserData = 5
    }
}

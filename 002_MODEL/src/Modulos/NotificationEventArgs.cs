/*
 * Although this type derives from EventArgs, its Message and ID are static, so all instances share
 * them.
 */
using System;

namespace MODEL.Modulos
{
    public class NotificationEventArgs : EventArgs
    {
        public static string Message = MODEL.ad.ae.C();

        public static int ID = 0;

    }
}

// Stand-in for the fingerprint-device classes of BLL.Biometrico that the system settings
// (Seguranca/frmconfigoraSistema) use: ZkemClient, DeviceManipulator and UniversalStatic wrap the
// device maker's SDK (a COM library), which is not in this source and not served by any registry.
// The address checks are real; no device is ever reached: Connect_Net always answers false, so the
// screen reports the device as not connected and never reads from it. Compiled into 001_Brariro.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;

namespace BLL.Biometrico
{
    /// <summary>A connection to one fingerprint device (here: never made).</summary>
    public class ZkemClient
    {
        readonly Action<object, string> eventoDispositivo;

        /// <summary>The callback receives the device's events ("Disconnected", ...).</summary>
        public ZkemClient(Action<object, string> eventoDispositivo)
        {
            this.eventoDispositivo = eventoDispositivo;
        }

        /// <summary>Connects to the device at ip:porta; without the maker's SDK, never.</summary>
        public bool Connect_Net(string ip, int porta)
        {
            return false;
        }

        public void Disconnect()
        {
            eventoDispositivo?.Invoke(this, "Disconnected");
        }
    }

    /// <summary>Reads from a connected device; with no connection there is nothing to read.</summary>
    public class DeviceManipulator
    {
        public string FetchDeviceInfo(ZkemClient cliente, int numeroMaquina)
        {
            return "";
        }

        public ICollection<MODEL.Configuracao.UserInfo> GetAllUserInfo(ZkemClient cliente, int numeroMaquina)
        {
            return new List<MODEL.Configuracao.UserInfo>();
        }
    }

    /// <summary>Checks on a device's address.</summary>
    public static class UniversalStatic
    {
        /// <summary>Whether the text is an IPv4 address (four dotted numbers).</summary>
        public static bool ValidateIP(string ip)
        {
            return !string.IsNullOrWhiteSpace(ip) && ip.Split('.').Length == 4 && IPAddress.TryParse(ip, out _);
        }

        /// <summary>Whether the address answers a ping within a second.</summary>
        public static bool PingTheDevice(string ip)
        {
            try
            {
                using (var ping = new Ping())
                    return ping.Send(ip, 1000).Status == IPStatus.Success;
            }
            catch
            {
                return false;
            }
        }
    }
}

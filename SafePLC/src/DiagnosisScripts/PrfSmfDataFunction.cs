/*
 * Reads the two CRC values from the device and returns them as 8 bytes, first one then the second,
 * each in BitConverter's platform byte order.
 */
using System.Collections.Generic;
using ConnectionClassLibrary;

namespace DiagnosisScripts
{
    public class PrfSmfDataFunction
    {
        public static byte[] GetData(object viewModel,ConnectClass connectClass)
        {
            int prf_crc;
            int smf_crc;
            connectClass.Download_PRFSMF_CRC(out prf_crc, out smf_crc);

            var bytes = new List<byte>(8);
            bytes.AddRange(System.BitConverter.GetBytes(prf_crc));
            bytes.AddRange(System.BitConverter.GetBytes(smf_crc));
            return bytes.ToArray();
        }
    }
}

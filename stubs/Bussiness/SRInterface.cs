// A stand-in for the real Bussiness.dll, another program's library that can't be had here.
namespace Bussiness.Interface
{
    public class SRInterface
    {
        public string[] UnEncryptCharge(string Charge, ref int Status, string Extra)
        {
            if (string.IsNullOrEmpty(Charge))
            {
                Status = -1;
                return null;
            }
            Status = 0;
            return Charge.Split('|');
        }
    }
}

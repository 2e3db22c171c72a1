namespace ValraLin.Data.Cryptology
{
    /// <summary>
    /// Holder of the decryption call that frmFirmware makes on its hidden FTP credentials. The project keeps no
    /// key and decodes no hidden string: DecryptString hands the text back as it is, so the firmware host
    /// (not reached here) gets the placeholder text, never real credentials.
    /// </summary>
    public class AES
    {
        public string DecryptString(string cipherText)
        {
            return cipherText;
        }
    }
}

// Stand-in for the SeriousBit Ellipter serial library (SeriousBit.Licensing.SerialsManager): the
// members LicenseHelper calls. It makes no keys and no serials, and it refuses every serial.
using System;

namespace SeriousBit.Licensing
{
    public class SerialsManager
    {
        public SerialsManager(string name, string key)
        {
            Name = name;
            Key = key;
        }

        public string Name { get; private set; }
        public string Key { get; private set; }
        public string PublicKey { get; set; }
        public string PrivateKey { get; set; }

        public void CreatePrivatePublicKeys()
        {
            throw new NotSupportedException("This stand-in makes no keys.");
        }

        public string CreateSerial(long id)
        {
            throw new NotSupportedException("This stand-in makes no serials.");
        }

        public bool IsValid(string serial)
        {
            return false;
        }
    }
}

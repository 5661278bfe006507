using System.IO;
using Annotations;
using Xunit;

namespace ObvoVel.Tests
{
    public class NativeMethodsTests
    {
        [Fact]
        public void VerifyFileTrustIsFalseWhenTheTrustProviderCannotBeLoaded()
        {
            string file = Path.GetTempFileName();
            try
            {
                Assert.False(NativeMethods.VerifyFileTrust(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}

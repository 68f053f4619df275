// Stand-in for the vendor's licence library SysStartUpHelper (not served by any registry).
// The licence check stays in force: ValidateJwtToken refuses every token, so Program.Main logs the
// refusal and ends. DeletePCFFile really deletes the activation file it is given.
using System;
using System.IO;

namespace SysStartUpHelper
{
    public static class ValidateParameters
    {
        public static string ValidateJwtToken(string token, string productId)
        {
            throw new UnauthorizedAccessException("Licence token refused: the vendor's licence service is not available.");
        }

        public static void DeletePCFFile(string path)
        {
            File.Delete(path);
        }
    }
}

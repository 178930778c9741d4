/*
 * Checks whether a JSON token has a value under a given key, treating a null token or key as
 * absent.
 */
using TBLibrary;
namespace TransferLibrary
{
    public partial class tQuick
    {
        private bool alanVar(Newtonsoft.Json.Linq.JToken token, string key)
        {
            // The null checks come first so that the token is never indexed when the token or key
            // is null.
            if (token != null && key != null && token[key] != null)
            {
                return true;
            }
            return false;
        }
    }
}

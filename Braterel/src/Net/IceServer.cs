using System.Collections.Generic;

namespace Braterel.Net
{
    /// <summary>
    /// A stun or turn server: its urls and, for turn, the user name and credential.
    /// </summary>
    public class IceServer
    {
        private List<string> mUrls = new List<string>();
        private string mUsername;
        private string mCredential;

        public IceServer(string url, string username = "", string credential = "")
        {
            mUrls.Add(url);
            mUsername = username;
            mCredential = credential;
        }

        public List<string> Urls { get { return mUrls; } }
        public string Username { get { return mUsername; } }
        public string Credential { get { return mCredential; } }

        public override string ToString()
        {
            return "{urls:[" + string.Join(",", mUrls) + "], username:" + mUsername + ", credential:" + mCredential + "}";
        }
    }
}

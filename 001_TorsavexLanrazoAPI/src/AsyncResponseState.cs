namespace Torsavex.Lanrazo.API
{
    /// <summary>
    /// Represents the state of response of an async web request
    /// </summary>
    public class AsyncResponseState
    {
        /// <summary>
        /// Keeps the request XML, response XML and both timings together with the result.
        /// </summary>
        public Adapter Adapter = null;
        public object ReturnObject = null;
        public object UserAsyncState = null;
        public string RequestedUrl = null;
        public string ResponsedXml = null;
        public string RequestedXml = null;
        public int RequestTimeTaken = 0;
        public int ServerTimeTaken = 0;
    }
}

namespace Torsavex.Lanrazo.API
{
    /// <summary>
    /// Represents the state of an async request
    /// </summary>
    public class AsyncRequestState
    {
        /// <summary>
        /// Held as object so the request can be stored without a fixed request type.
        /// </summary>
        public object WebRequest = null;
        public Adapter Adapter = null;
        public object UserAsyncState = null;
        public PerformanceTimer Timer = null;
    }
}

namespace SignalrClient
{
    /// <summary>One event from the web application's GetEvent and SigIDCheck answers (JSON).</summary>
    public class clsClientEvent
    {
        public string EventType { get; set; }
        public string EventData { get; set; }
        public string UserName { get; set; }
    }
}

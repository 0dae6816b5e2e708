namespace Galtelix.Auth.Contracts
{
    /// <summary>
    /// A permission: its URI and a human-readable description.
    /// </summary>
    public class Scope
    {
        public Scope(string uri, string description)
        {
            Uri = uri;
            Description = description;
        }

        public string Uri { get; }
        public string Description { get; }
    }
}

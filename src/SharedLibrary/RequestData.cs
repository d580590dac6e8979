using System;

namespace SharedLibrary
{
    /// <summary>
    /// The data that a request carries to the server; serialized with the request.
    /// </summary>
    [Serializable]
    public class RequestData
    {
    }
}

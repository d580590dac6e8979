namespace VelvaVel.Server
{
    /// <summary>
    /// Handed to the finished and cache callbacks with the server's answer to a request.
    /// </summary>
    public class ResponseObjectHandler
    {
    }
}

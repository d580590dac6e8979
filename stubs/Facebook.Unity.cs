// Stand-in for the Facebook SDK, a sign-in service that can't be had here: Request.cs only names its namespace.
namespace Facebook.Unity
{
}

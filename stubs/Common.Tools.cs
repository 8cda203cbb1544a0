// Stand-in for the outside Common.Tools library, which no registry serves.
namespace Common.Tools
{
    public enum ApplicationEnvironment
    {
        Development,
        Staging,
        Production
    }

    public interface IEnvironmentProvider
    {
        ApplicationEnvironment GetEnvironment();
    }
}

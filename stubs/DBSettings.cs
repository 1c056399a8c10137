// Stands in for the shared framework library.
namespace GALREVAN.Framework.Common.Configs
{
    public class DBSettings
    {
    }
}

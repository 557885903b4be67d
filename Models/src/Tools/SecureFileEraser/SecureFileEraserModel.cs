/*
 * Declares a sealed model class with no members of its own, derived from Infrastructure.Singleton.
 */
namespace Models.Tools.SecureFileEraser
{
    public sealed class SecureFileEraserModel : Infrastructure.Singleton<SecureFileEraserModel>
    {   
    }
}

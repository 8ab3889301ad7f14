namespace Plugin.App.Services
{
    /// <summary>
    /// Общие константы плагина.
    /// </summary>
    public class GeneralConstantsService
    {
    }
}

/*
 * Settings object whose only property is a database connection string.
 */
namespace GALREVAN.LanguagesService.Business.Configs;

public class LanguagesDbSettings
{
    public string ConnectionString { get; set; }
}

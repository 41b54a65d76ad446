/*
 * Tests the container registration extension. Each case builds an in-memory configuration,
 * registers services, resolves the service and context from a scope, and checks which connection
 * string the context received.
 */
using GALREVAN.LanguagesService.Business;
using GALREVAN.LanguagesService.DbSqlServer;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace GALREVAN.LanguagesService.BusinessSqlServer.Tests;

[TestClass]
public class LanguageServiceCollectionExtensionsTests
{
    /// <summary>
    /// The rows expect the named section's non-blank string to win. A wrong section name, or a
    /// whitespace-only value, should fall back to DbSettings.
    /// </summary>
    [TestMethod]
    [DataRow("LanguagesDbSettings", "Server=languages", "languages")]
    [DataRow("OtherSettings", "Server=languages", "general")]
    [DataRow("LanguagesDbSettings", " ", "general")]
    public void RegistersServiceAndContextOnChosenConnectionString(string section, string connectionString, string expectedServer)
    {
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(
        [
            new(section + ":ConnectionString", connectionString),
            new("DbSettings:ConnectionString", "Server=general"),
        ]).Build();

        var provider = new ServiceCollection().RegisterLanguageSqlServerServiceComponents(configuration).BuildServiceProvider().CreateScope().ServiceProvider;

        // Resolving is the check itself, because GetRequiredService throws if ILanguageService is
        // unregistered.
        provider.GetRequiredService<ILanguageService>();
        // Checks by substring. For example, the third row's blank value must produce a connection
        // string containing "general".
        Assert.Contains(expectedServer, provider.GetRequiredService<LanguagesSqlServerDbContext>().Database.GetConnectionString());
    }
}

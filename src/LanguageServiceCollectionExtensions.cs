using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using GALREVAN.LanguagesService.Business;
using GALREVAN.LanguagesService.Business.Configs;
using GALREVAN.LanguagesService.BusinessSqlServer.Implementations;
using GALREVAN.LanguagesService.DbSqlServer;
using Microsoft.EntityFrameworkCore;

namespace GALREVAN.LanguagesService.BusinessSqlServer;

public static class LanguageServiceCollectionExtensions
{
    /// <summary>
    /// Wires the SQL Server data layer into the container and returns the same collection, so calls
    /// can be chained.
    /// </summary>
    public static IServiceCollection RegisterLanguageSqlServerServiceComponents(this IServiceCollection services, IConfiguration configuration)
    {
        var dbSettings = configuration.GetSection("LanguagesDbSettings").Get<LanguagesDbSettings>();
        // A missing section or a blank connection string both trigger the fallback to the shared
        // "DbSettings" section.
        if (dbSettings is null || string.IsNullOrWhiteSpace(dbSettings.ConnectionString))
        {
            dbSettings = configuration.GetSection("DbSettings").Get<LanguagesDbSettings>();
        }

        // Pooled contexts are reused across requests, and at most 1024 idle instances are kept.
        services.AddDbContextPool<LanguagesSqlServerDbContext>(x =>
        {
            x.UseSqlServer(dbSettings.ConnectionString);
        }, poolSize: 1024);

        services.AddScoped<ILanguageRepository, SqlLanguageRepository>();
        // Both registrations are scoped, so each scope gets its own repository and service
        // instance.
        services.AddScoped<ILanguageService, SqlLanguageService>();
        return services;
    }
}

/*
 * Entity Framework Core context with no entity sets, configured entirely through injected options.
 */
using Microsoft.EntityFrameworkCore;

namespace GALREVAN.LanguagesService.DbSqlServer;

public class LanguagesSqlServerDbContext(DbContextOptions<LanguagesSqlServerDbContext> options) : DbContext(options);

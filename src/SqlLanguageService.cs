/*
 * Memberless class implementing ILanguageService in the SQL Server implementations namespace.
 */
using GALREVAN.LanguagesService.Business;

namespace GALREVAN.LanguagesService.BusinessSqlServer.Implementations;

public class SqlLanguageService : ILanguageService;

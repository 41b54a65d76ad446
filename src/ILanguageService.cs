/*
 * Declares a memberless interface that SqlLanguageService implements and the test resolves.
 */
namespace GALREVAN.LanguagesService.Business;

public interface ILanguageService;

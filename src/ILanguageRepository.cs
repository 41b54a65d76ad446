/*
 * Declares a memberless interface that SqlLanguageRepository implements.
 */
namespace GALREVAN.LanguagesService.Business;

public interface ILanguageRepository;

/*
 * Sets the current thread's UI culture from the stored Language setting, so later resource lookups
 * on that thread use that language.
 */
using System;
using System.Globalization;
using System.Threading;


namespace Rallato
{
  public class SetLanguage
  {
    public SetLanguage()
    {
      String LangKey;
      switch (Properties.Settings.Default.Language)
      {
        case (int)Language.InternationalString.English:
          LangKey = "en-US";
        break;
        case (int)Language.InternationalString.German:
          LangKey = "de-DE";
        break;
        case (int)Language.InternationalString.French:
          LangKey = "fr-FR";
        break;
        case (int)Language.InternationalString.Spanish_Castellano:
          LangKey = "es-ES";
        break;
        case (int)Language.InternationalString.Portuguese:
          LangKey = "pt-PT";
        break;
        // Undefined and any unrecognised number both fall back to en-US.
        case (int)Language.InternationalString.Undefined:
        default:
          LangKey = "en-US";
        break;
      }  

      // Only the calling thread changes, and only forms that load their resources afterwards pick
      // it up.
      Thread.CurrentThread.CurrentUICulture = new CultureInfo(LangKey);

    }
  }
}

using System;

namespace ePO.Endpoint.Deployment.Kit
{
    #region Validation
    // Supported <checkSignature> values
    public enum ePOValidation
    {
        none,   // Not set (default action)
        strict, // Strict validation, signature must be present and valid
        loose   // Loose validation, the signature does not have to be present, if it is present, it has to be valid
    }
    #endregion

    #region Format
    // Supported <format> values
    public enum ePOFormat
    {
        none,   // Not set (Default action)
        verbose,// User-friendly format with an explanation of the result
        terse,  // Single result code in text
        json,   // JavaScript Object notation
        xml     // Full results in XML (Extensible Markup Language) format
    }
    #endregion

    #region Locale
    // Supported <localizedLanguage> values
    public enum ePOLocale
    {
        none,   // Not set (Default action)
        de,     // German
        en,     // English
        en_GB,  // English UK
        es,     // Spanish
        fr,     // French
        ja,     // Japanese
        ko,     // Korean
        ru,     // Russian
        zh_CN,  // Simplified Chinese
        zh_TW   // Traditional Chinese
    }
    #endregion
}

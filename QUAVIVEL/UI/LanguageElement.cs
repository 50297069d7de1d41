using System.Collections;

namespace QUAVIVEL.Tools
{
    /// <summary>
    /// A language offered in the settings: Value is the culture name, Name the text shown.
    /// </summary>
    public class LanguageElement
    {
        private string _value;
        private string _name;

        public string Value
        {
            get { return _value; }
        }

        public string Name
        {
            get { return _name; }
        }

        public LanguageElement(string code, string nome)
        {
            _value = code;
            _name = nome;
        }

        public static IList LanguageList()
        {
            return new LanguageElement[] {
                new LanguageElement("it-IT", "Italiano"),
                new LanguageElement("en-GB", "English UK"),
                new LanguageElement("en-US", "English USA"),
                new LanguageElement("de-DE", "Deutsch"),
                new LanguageElement("fr-FR", "Français"),
                new LanguageElement("es-ES", "Español")};
        }
    }
}

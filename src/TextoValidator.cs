/*
 * WPF validation rule that rejects null or empty text with the message "Informe um texto!" and
 * accepts any other string.
 */
using System.Windows.Controls;

namespace GRAnotacoes
{
    public class TextoValidator : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            try
            {
                if (string.IsNullOrEmpty((string)value))
                    return new ValidationResult(false, "Informe um texto!");

                return new ValidationResult(true, null);
            }
            catch (System.Exception)
            {
                // Reached when the value is not a string and the cast throws; such values get the
                // same rejection as empty text.
                return new ValidationResult(false, "Informe um texto!");
            }
        }
    }
}

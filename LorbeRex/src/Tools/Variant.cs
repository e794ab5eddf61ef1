// Written for a gap of this part: the value of a dispatch-script node (text, several texts, or none).
using System.Linq;

namespace LorbeRex.Condition
{
    public class Variant
    {
        private readonly object value;

        public Variant(object value)
        {
            this.value = value;
        }

        public Variant(string[] values)
        {
            value = values;
        }

        public bool IsNull()
        {
            return value == null;
        }

        /// <summary>The text; several texts are joined by a blank, empty ones left out.</summary>
        public string ToText()
        {
            string[] texts = value as string[];
            if (texts != null)
                return string.Join(" ", texts.Where(t => !string.IsNullOrEmpty(t)));
            return value == null ? "" : value.ToString();
        }
    }
}

using DevExpress.XtraEditors.Controls;
using System.IO;

namespace QM.Languages
{
    /// <summary>
    /// Editor captions for the "French" language. Unlike the grid localizer, this one has no base
    /// fallback.
    /// </summary>
    public class FrenchEditorsLocalizer : Localizer
    {
        public override string Language
        {
            get { return "French"; }
        }

        public override string GetLocalizedString(StringId id)
        {
            // Appends the id to a file on every lookup. An I/O failure here stops the lookup.
            StreamWriter sw = new StreamWriter(@"d:\french_editors.txt", true);
            sw.WriteLine(id);
            sw.Close();
            switch (id)
            {
                case StringId.TextEditMenuCut:
                    return "Ausschneiden";
                case StringId.PictureEditMenuCopy:
                    return "Kopieren";
                case StringId.PictureEditMenuPaste:
                    return "Einfugen";
                case StringId.PictureEditMenuDelete:
                    return "Loschen";
                case StringId.PictureEditMenuLoad:
                    return "Laden";
                case StringId.PictureEditMenuSave:
                    return "Speichern";
            }
            // Kept outside the switch. The {0} and {1} placeholders receive the current row and
            // the row count, e.g. "Zeile 3 von 10".
            if (id == StringId.NavigatorTextStringFormat)
            {
                return "Zeile {0} von {1}";
            }

            // Every id not handled above yields an empty caption, not the base text.
            return "";
        }
    }
}

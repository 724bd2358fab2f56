using DevExpress.XtraEditors.Controls;
using System.IO;

namespace QM.Languages
{
    /// <summary>
    /// Editor captions for the "French" language. Ids not listed below fall back to the base editor
    /// localizer.
    /// </summary>
    public class FrenchEditorsLocalizer : Localizer
    {
        public override string Language
        {
            get { return "French"; }
        }

        public override string GetLocalizedString(StringId id)
        {
            // Appends the id to a file on every lookup. An I/O failure here only skips the note.
            try
            {
                StreamWriter sw = new StreamWriter(@"d:\french_editors.txt", true);
                sw.WriteLine(id);
                sw.Close();
            }
            catch (System.Exception)
            {
            }
            switch (id)
            {
                case StringId.TextEditMenuCut:
                    return "Couper";
                case StringId.PictureEditMenuCopy:
                    return "Copier";
                case StringId.PictureEditMenuPaste:
                    return "Coller";
                case StringId.PictureEditMenuDelete:
                    return "Supprimer";
                case StringId.PictureEditMenuLoad:
                    return "Charger";
                case StringId.PictureEditMenuSave:
                    return "Enregistrer";
            }
            // Kept outside the switch. The {0} and {1} placeholders receive the current row and
            // the row count, e.g. "Ligne 3 sur 10".
            if (id == StringId.NavigatorTextStringFormat)
            {
                return "Ligne {0} sur {1}";
            }

            // Every id not handled above gets the base text.
            return base.GetLocalizedString(id);
        }
    }
}

/*
 * Supplies French captions for the grid's group panel prompt and its column header menu. The
 * sixteen ids in the switch get fixed strings, and every other id gets the base GridLocalizer
 * text. Every lookup is also noted in a file, as the other French localizers do.
 */
using DevExpress.XtraGrid.Localization;
using System.IO;

namespace QM.Languages
{
    public class FrenchGridLocalizer : GridLocalizer
    {

  

        /// <summary>
        /// Same language name as the filtering and editor localizers, so all three describe one
        /// language.
        /// </summary>
        public override string Language
        {
            get { return "French"; }
        }

        public override string GetLocalizedString(GridStringId id)
        {
            // Each call appends the requested id to a text file before any caption is chosen. If
            // the file cannot be opened, the id is not noted and the caption is still returned.
            try
            {
                // Append mode means one line is added for each call, holding the enum name of the
                // id, and the file keeps growing with repeated lookups.
                StreamWriter sw = new StreamWriter(@"d:\french_grid.txt",true);
                sw.WriteLine(id);
                sw.Close();
            }
            catch (System.Exception)
            {
            }
            // Every case returns directly. The base lookup below therefore runs only for ids
            // missing from this list.
            switch (id)
            {
                case GridStringId.GridGroupPanelText:
                    return "Faites glisser un en-tête de colonne ici pour grouper par cette colonne";
                case GridStringId.MenuColumnClearSorting:
                    return "Effacer le tri";
                case GridStringId.MenuColumnGroupBox:
                    return "Masquer la zone de groupement";
                case GridStringId.MenuColumnRemoveColumn:
                    return "Supprimer la colonne";
                case GridStringId.MenuColumnFilterEditor:
                    return "&Modifier le filtre";
                case GridStringId.MenuColumnFindFilterShow:
                    return "Afficher la recherche";
                case GridStringId.MenuColumnAutoFilterRowShow:
                    return "Afficher la ligne de filtre automatique";
                case GridStringId.MenuColumnSortAscending:
                    return "Tri croissant";
                case GridStringId.MenuColumnSortDescending:
                    return "Tri décroissant";
                case GridStringId.MenuColumnGroup:
                    return "Grouper par ce champ";
                case GridStringId.MenuColumnUnGroup:
                    return "Dégrouper";
                case GridStringId.MenuColumnColumnCustomization:
                    return "Personnaliser les colonnes";
                case GridStringId.MenuColumnBestFit:
                    return "Largeur optimale";
                case GridStringId.MenuColumnFilter:
                    return "Peut grouper";
                case GridStringId.MenuColumnClearFilter:
                    return "Effacer le filtre";
                case GridStringId.MenuColumnBestFitAllColumns:
                    return "Largeur optimale (toutes les colonnes)";
            }
            // Falls back to the grid's built-in caption for any id not matched above.
            return base.GetLocalizedString(id);

        }

    }
}

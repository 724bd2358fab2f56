using DevExpress.XtraGrid.Localization;
using System.IO;

namespace QM.Languages
{
    /// <summary>
    /// Grid captions for the "French" language. Ids not listed below fall back to the base grid
    /// localizer.
    /// </summary>
    public class FrenchGridLocalizer : GridLocalizer
    {

  

        public override string Language
        {
            get { return "French"; }
        }

        /// <summary>
        /// The grid can call this many times for one menu, so work done here runs on every caption
        /// lookup.
        /// </summary>
        public override string GetLocalizedString(GridStringId id)
        {
            // Each call appends the requested id to a text file before any caption is chosen. If
            // the file cannot be opened, the exception escapes and no caption is returned.
            StreamWriter sw = new StreamWriter(@"d:\french_grid.txt",true);
            sw.WriteLine(id);
            sw.Close();
            switch (id)
            {
                case GridStringId.GridGroupPanelText:
                    return "Ziehen Sie eine Spaltenüberschrift in diesen Bereich, um nach dieser zu gruppieren";
                case GridStringId.MenuColumnClearSorting:
                    return "Sortierung entfernen";
                case GridStringId.MenuColumnGroupBox:
                    return "Gruppierungsfeld ausblenden";
                case GridStringId.MenuColumnRemoveColumn:
                    return "Spalte entfernen";
                case GridStringId.MenuColumnFilterEditor:
                    return "Filter &bearbeiten";
                case GridStringId.MenuColumnFindFilterShow:
                    return "Suche einblenden";
                case GridStringId.MenuColumnAutoFilterRowShow:
                    return "Zeige Auto Filterzeile";
                case GridStringId.MenuColumnSortAscending:
                    return "Aufsteigend sortieren";
                case GridStringId.MenuColumnSortDescending:
                    return "Absteigend sortieren";
                case GridStringId.MenuColumnGroup:
                    return "Gruppieren fur dieses Feld";
                case GridStringId.MenuColumnUnGroup:
                    return "Gruppierung aufheben";
                case GridStringId.MenuColumnColumnCustomization:
                    return "Laufzeit benutzerdefinierte Spalte";
                case GridStringId.MenuColumnBestFit:
                    return "Optimale Breite";
                case GridStringId.MenuColumnFilter:
                    return "Kann gruppieren";
                case GridStringId.MenuColumnClearFilter:
                    return "Filter aufheben";
                case GridStringId.MenuColumnBestFitAllColumns:
                    return "Optimale Breite (alle Spalten)";
            }
            // Any id without a case here gets the base class text, so the grid never gets a null
            // caption from this override.
            return base.GetLocalizedString(id);

        }

    }
}

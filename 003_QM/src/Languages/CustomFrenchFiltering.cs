/*
 * Supplies French captions for DevExpress filtering screens through two localizer subclasses. The
 * first changes a few FilteringLocalizer captions and records every requested id in a text file.
 * The second maps many date-period, text and comparison operation ids of the filter UI element
 * localizer to fixed French strings. Each class returns the base class text for any id its switch
 * does not match, so unlisted captions stay as the library defines them. Neither class keeps state
 * between calls.
 */
namespace QM.Languages
{
    using System.IO;
    using DevExpress.Utils.Filtering;
    using DevExpress.Utils.Filtering.Internal;

    /// <summary>
    /// Filtering captions for the "French" language. Three ids get their own text; all others get
    /// the base text.
    /// </summary>
    public class CustomFrenchFiltering : FilteringLocalizer
    {

        /// <summary>
        /// Fixed language name. The grid and editor localizers in this namespace report the same
        /// value.
        /// </summary>
        public override string Language
        {
            get { return "French"; }
        }

        /// <summary>
        /// Appends each requested id to a file first. A failure to open the file only skips that
        /// note; the caption is still produced.
        /// </summary>
        public override string GetLocalizedString(FilteringLocalizerStringId id)
        {
            try
            {
                // The second argument opens the file in append mode. Each call adds one line
                // holding the enum name of the id and keeps the earlier lines. The file is created
                // if it is absent.
                StreamWriter sw = new StreamWriter(@"d:\french_filtering.txt", true);
                sw.WriteLine(id);
                // Closing flushes the line and releases the file, so the next lookup can open it
                // again.
                sw.Close();
            }
            catch (System.Exception)
            {
            }
            // Starts with the base text, which ids not matched by the switch return.
            string result = base.GetLocalizedString(id);
            // The base text has already been fetched for every id, including the three overridden
            // here; for those three it is discarded.
            switch (id)
            {
                case FilteringLocalizerStringId.CustomFromBetweenCaption:
                    result = "Custom From";
                    break;
                case FilteringLocalizerStringId.CustomToBetweenCaption:
                    result = "Custom To";
                    break;
                case FilteringLocalizerStringId.SelectAll:
                    result = "Custom Select All";
                    break;
            }
            return result;
        }

    }
    /// <summary>
    /// Gives fixed French text for filter UI element ids and writes no file. Ids outside the switch
    /// go to the base localizer.
    /// </summary>
    public class CustomFilterUIElementLocalizer_French : FilterUIElementResXLocalizer
    {
        public CustomFilterUIElementLocalizer_French()
        {
        }

        /// <summary>
        /// Each matched case returns at once, so the base text is fetched only for unmatched ids.
        /// CustomFrenchFiltering fetches it before its switch instead.
        /// </summary>
        public override string GetLocalizedString(FilterUIElementLocalizerStringId id)
        {

            switch (id)
            {
                case FilterUIElementLocalizerStringId.DefaultTextFilterOperations:
                    return "Par défaut";
                // Relative date periods follow one pattern: previous, current and next, first for
                // the day and then for month, week and year.
                case FilterUIElementLocalizerStringId.DatePeriodYesterday:
                    return "Hier";
                case FilterUIElementLocalizerStringId.DatePeriodToday:
                    return "Aujourd’hui";
                case FilterUIElementLocalizerStringId.DatePeriodTomorrow:
                    return "Demain";
                case FilterUIElementLocalizerStringId.DatePeriodLastMonth:
                    return "Mois précédent";
                case FilterUIElementLocalizerStringId.DatePeriodThisMonth:
                    return "Mois en cours";
                case FilterUIElementLocalizerStringId.DatePeriodNextMonth:
                    return "Mois suivant";
                case FilterUIElementLocalizerStringId.DatePeriodLastWeek:
                    return "Semaine précédente";
                case FilterUIElementLocalizerStringId.DatePeriodThisWeek:
                    return "Semaine en cours";
                case FilterUIElementLocalizerStringId.DatePeriodNextWeek:
                    return "Semaine suivante";
                case FilterUIElementLocalizerStringId.DatePeriodLastYear:
                    return "Année précédente";
                case FilterUIElementLocalizerStringId.DatePeriodThisYear:
                    return "Année en cours";
                case FilterUIElementLocalizerStringId.DatePeriodNextYear:
                    return "Année suivante";
                case FilterUIElementLocalizerStringId.DatePeriodSpecificPeriodOrDates:
                    return "Périodes ou dates spécifiques";
                case FilterUIElementLocalizerStringId.FilterOperationBetween:
                    return "Égale à (=)";
                case FilterUIElementLocalizerStringId.FilterOperationNotBetween:
                    return "Différent de (≠)";
                case FilterUIElementLocalizerStringId.TextOperationStartsWith:
                    return "Commence par";
                case FilterUIElementLocalizerStringId.TextOperationEndsWith:
                    return "Finit par";
                case FilterUIElementLocalizerStringId.TextOperationContains:
                    return "Contient";
                // This id and TextOperationNotContains below return the same text, so the two
                // operations look identical in the UI.
                case FilterUIElementLocalizerStringId.TextOperationDoesNotContain:
                    return "Ne contient pas";
                case FilterUIElementLocalizerStringId.TextOperationIsNotBlank:
                    return "Contient des données";
                case FilterUIElementLocalizerStringId.FilterOperationCustom:
                    return "Filtre personnalisé";
                case FilterUIElementLocalizerStringId.DateOperationexactDay:
                    return "Même jour que";
                case FilterUIElementLocalizerStringId.DatePeriodAllDatesRange:
                    return "Toutes les dates de la période";
                case FilterUIElementLocalizerStringId.TextOperationNotContains:
                    return "Ne contient pas";
                case FilterUIElementLocalizerStringId.TextOperationNotEndsWith:
                    return "Ne finit pas par";
                case FilterUIElementLocalizerStringId.DateOperationDaysBefore:
                    return "Avant (jours)";
                case FilterUIElementLocalizerStringId.DateOperationDaysAfter:
                    return "Après (jours)";
                case FilterUIElementLocalizerStringId.FilterOperationBetweenTheseValues:
                    return "Entre";
                case FilterUIElementLocalizerStringId.DateOperationyearEqualTo:
                    return "Année égale à";
                case FilterUIElementLocalizerStringId.FilterOperationGreaterThan:
                    return "Supérieur à";
                case FilterUIElementLocalizerStringId.FilterOperationGreaterThanOrEqualTo:
                    return "Supérieur ou égal à";
                case FilterUIElementLocalizerStringId.FilterOperationLessThan:
                    return "Inférieur à";
                case FilterUIElementLocalizerStringId.FilterOperationLessThanOrEqualTo:
                    return "Inférieur ou égal à";
                case FilterUIElementLocalizerStringId.HideForm:
                    return "Entrer le texte à rechercher";
                case FilterUIElementLocalizerStringId.ValueCaption:
                    return "Valeur";
                // DateTimeFilter and DateFilter return the same caption.
                case FilterUIElementLocalizerStringId.DateTimeFilter:
                    return "Filtre de date";
                case FilterUIElementLocalizerStringId.TextFilter:
                    return "Filtres de texte";
                case FilterUIElementLocalizerStringId.ClearFilter:
                    return "Effacer le filtre";
                case FilterUIElementLocalizerStringId.CloseButton:
                    return "Fermer";
                case FilterUIElementLocalizerStringId.DateFilter:
                    return "Filtre de date";
            }

            // Reached only when no case matched, so every id not listed keeps the base localizer's
            // text.
            return base.GetLocalizedString(id);
        }
    }
}

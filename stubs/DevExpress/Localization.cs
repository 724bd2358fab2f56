// Stand-in for DevExpress (localization: DevExpress.Utils.Localization, XtraEditors/XtraGrid localizers,
// filtering localizers): Active picks the localizer asked for each caption; the base gives the id's name.
namespace DevExpress.Utils.Localization
{
    public abstract class XtraLocalizer<T> where T : struct
    {
        static XtraLocalizer<T> active;
        /// <summary>The localizer in use; null until a program sets one.</summary>
        public static XtraLocalizer<T> Active { get => active; set => active = value; }
        public virtual string Language => "English";
        public virtual string GetLocalizedString(T id) => System.Text.RegularExpressions.Regex.Replace(id.ToString(), "(?<=[a-z])(?=[A-Z])", " ");
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum StringId { NavigatorTextStringFormat, PictureEditMenuCopy, PictureEditMenuDelete, PictureEditMenuLoad, PictureEditMenuPaste, PictureEditMenuSave, TextEditMenuCut }
    public class Localizer : DevExpress.Utils.Localization.XtraLocalizer<StringId> { }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { GridGroupPanelText, MenuColumnAutoFilterRowShow, MenuColumnBestFit, MenuColumnBestFitAllColumns, MenuColumnClearFilter, MenuColumnClearSorting, MenuColumnColumnCustomization, MenuColumnFilter, MenuColumnFilterEditor, MenuColumnFindFilterShow, MenuColumnGroup, MenuColumnGroupBox, MenuColumnRemoveColumn, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnUnGroup }
    public class GridLocalizer : DevExpress.Utils.Localization.XtraLocalizer<GridStringId> { }
}

namespace DevExpress.Utils.Filtering
{
    public enum FilteringLocalizerStringId { CustomFromBetweenCaption, CustomToBetweenCaption, SelectAll }
    public class FilteringLocalizer : DevExpress.Utils.Localization.XtraLocalizer<FilteringLocalizerStringId> { }
}

namespace DevExpress.Utils.Filtering.Internal
{
    public enum FilterUIElementLocalizerStringId { ClearFilter, CloseButton, DateFilter, DateOperationDaysAfter, DateOperationDaysBefore, DateOperationexactDay, DateOperationyearEqualTo, DatePeriodAllDatesRange, DatePeriodLastMonth, DatePeriodLastWeek, DatePeriodLastYear, DatePeriodNextMonth, DatePeriodNextWeek, DatePeriodNextYear, DatePeriodSpecificPeriodOrDates, DatePeriodThisMonth, DatePeriodThisWeek, DatePeriodThisYear, DatePeriodToday, DatePeriodTomorrow, DatePeriodYesterday, DateTimeFilter, DefaultTextFilterOperations, FilterOperationBetween, FilterOperationBetweenTheseValues, FilterOperationCustom, FilterOperationGreaterThan, FilterOperationGreaterThanOrEqualTo, FilterOperationLessThan, FilterOperationLessThanOrEqualTo, FilterOperationNotBetween, HideForm, TextFilter, TextOperationContains, TextOperationDoesNotContain, TextOperationEndsWith, TextOperationIsNotBlank, TextOperationNotContains, TextOperationNotEndsWith, TextOperationStartsWith, ValueCaption }
    public class FilterUIElementResXLocalizer : DevExpress.Utils.Localization.XtraLocalizer<FilterUIElementLocalizerStringId> { }
}

using System;
using DevExpress.Utils.Filtering;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using QM.Languages;
using Xunit;

namespace QM.Tests
{
    // The French language: FormMain's captions from the fr resources, and the French DevExpress localizers.
    public class LanguageTests
    {
        [Fact]
        public void FrenchSettingGivesFrenchMainWindowCaptions()
        {
            using (var app = new BehindLicence())
            {
                QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "DEFAULTLANGUAGE", "Français");
                app.Start();
                Assert.Equal(("Envoyer vers Act!", "Filtres", "Tapez ici pour rechercher..."),
                    (((SimpleButton)app.Get("buttonSendToAct")).Text, ((SimpleButton)app.Get("buttonFilters")).Text, ((TextEdit)app.Get("textSearch")).Properties.NullValuePrompt));
            }
        }

        // Each lookup also notes the id in a file on drive D, which this machine lacks.
        [Fact]
        public void CaptionsComeWithoutADriveD()
        {
            Assert.Null(Record.Exception(() => new FrenchGridLocalizer().GetLocalizedString(GridStringId.MenuColumnSortAscending)));
            Assert.Null(Record.Exception(() => new FrenchEditorsLocalizer().GetLocalizedString(StringId.TextEditMenuCut)));
            Assert.Null(Record.Exception(() => new CustomFrenchFiltering().GetLocalizedString(FilteringLocalizerStringId.CustomToBetweenCaption)));
        }

        [Fact]
        public void FrenchLocalizersGiveFrenchText()
        {
            Assert.Equal("Dégrouper", new FrenchGridLocalizer().GetLocalizedString(GridStringId.MenuColumnUnGroup));
            Assert.Equal("Ligne {0} sur {1}", new FrenchEditorsLocalizer().GetLocalizedString(StringId.NavigatorTextStringFormat));
        }

        // An id a localizer does not list gets the base text, not an empty caption.
        [Fact]
        public void UnlistedIdsGetTheBaseText()
        {
            var editorId = (StringId)100;
            var filteringId = (FilteringLocalizerStringId)100;
            Assert.Equal(new Localizer().GetLocalizedString(editorId), new FrenchEditorsLocalizer().GetLocalizedString(editorId));
            Assert.Equal(new FilteringLocalizer().GetLocalizedString(filteringId), new CustomFrenchFiltering().GetLocalizedString(filteringId));
        }

        [Fact]
        public void TextFilterOperationsSayWhatTheyDo()
        {
            var l = new CustomFilterUIElementLocalizer_French();
            Assert.Equal(("Ne contient pas", "Contient des données", "Ne finit pas par"),
                (l.GetLocalizedString(FilterUIElementLocalizerStringId.TextOperationNotContains), l.GetLocalizedString(FilterUIElementLocalizerStringId.TextOperationIsNotBlank), l.GetLocalizedString(FilterUIElementLocalizerStringId.TextOperationNotEndsWith)));
        }
    }
}

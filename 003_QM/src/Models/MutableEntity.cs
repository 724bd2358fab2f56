/*
 * Base class for the mapped rows, with helpers that read and write entries in a dictionary of
 * custom columns passed in by the caller.
 */
using System.Collections.Generic;
using System.Linq;

namespace QM.Models
{
    public class MutableEntity
    {
        internal object GetCustomFieldValue(IDictionary<string, object> CustomColumns, string fieldAlias)
        {
            if (CustomColumns == null)
                return null;
            // An absent alias yields a default pair, so the result is null. The search scans every
            // entry in turn.
            return CustomColumns.FirstOrDefault(x => x.Key == fieldAlias).Value;
        }
        internal void SetCustomFieldValue(IDictionary<string, object> CustomColumns, string fieldAlias, object val)
        {
            // Only replaces keys already present; an unknown alias or a null dictionary is ignored
            // without error.
            if (CustomColumns != null && CustomColumns.ContainsKey(fieldAlias))
                CustomColumns[fieldAlias] = val;
        }
    }


}

/*
 * Database settings type for this service that adds nothing to the inherited DBSettings.
 */
using GALREVAN.Framework.Common.Configs;

namespace GALREVAN.ContentService.DB
{
    public class ContentServiceDBSettings : DBSettings
    {
        public ContentServiceDBSettings()
        {

        }
    }
}

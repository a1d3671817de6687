/*
 * Static settings shared process-wide; values stay 0 and false until set.
 */
namespace Cyvevia.Bureau.Controls.Providers
{
      public class PersonSearchSettings
    {

        public static int LoggedInUserId { get; set; }

        public static bool IsMultiOfficesActivated { get; set; }
    }
}

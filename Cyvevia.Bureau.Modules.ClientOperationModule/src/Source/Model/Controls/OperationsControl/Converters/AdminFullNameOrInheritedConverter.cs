/*
 * Turns a bound value into display text: a Person's administrator full name when it has one,
 * otherwise a localized inherited-from-operation-responsible string.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Converters
{
    public class AdminFullNameOrInheritedConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Null, non-Person and empty-name inputs all end at the same fallback. A Person whose
        /// AdministratorFullName is null or "" takes the else branch, and any other non-name input
        /// takes the final return.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                var administrator = value as Person;
                if (administrator != null)
                {
                    string fullName = administrator.AdministratorFullName;
                    if (!string.IsNullOrEmpty(fullName))
                    {
                        return fullName;
                    }
                    else
                    {
                        return Properties.ResourcesClientOperation.Inherited_From_Operation_Responsible;
                    }
                }
            }
            return Properties.ResourcesClientOperation.Inherited_From_Operation_Responsible;
        }

        /// <summary>
        /// The converter is one-way only, so a binding that writes back through it throws
        /// NotImplementedException.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returning itself lets XAML use the converter directly as a markup extension, with each
        /// use creating one instance.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}

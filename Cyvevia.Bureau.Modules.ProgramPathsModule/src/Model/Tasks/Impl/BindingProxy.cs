/*
 * Holds one arbitrary object in the Data dependency property. Deriving from Freezable requires the
 * CreateInstanceCore override below.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks.Impl
{
    using System.Windows;

    public class BindingProxy : Freezable
    {
        #region Overrides of Freezable

        /// <summary>
        /// Freezable cloning calls this to get a blank instance of the same type, so it must return
        /// a BindingProxy.
        /// </summary>
        protected override Freezable CreateInstanceCore()
        {
            return new BindingProxy();
        }

        #endregion

        #region Public Properties

        public object Data
        {
            get
            {
                return this.GetValue(DataProperty);
            }
            set
            {
                SetValue(DataProperty, value);
            }
        }

        #endregion

        /// <summary>
        /// The default value is null until something is set or bound.
        /// </summary>
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(object), typeof(BindingProxy), new UIPropertyMetadata(null));
    }
}

namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Views
{
    #region

    using System.Windows.Controls;

    #endregion

    /// <summary>
    ///     Interaction logic for EditProgramPathView.xaml
    /// </summary>
    public partial class EditProgramPathView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="EditProgramPathView" /> class.
        /// </summary>
        public EditProgramPathView()
        {
            // Loads the XAML markup for this view. Apart from that, the view has no code of its
            // own.
            this.InitializeComponent();
        }

        #endregion
    }
}

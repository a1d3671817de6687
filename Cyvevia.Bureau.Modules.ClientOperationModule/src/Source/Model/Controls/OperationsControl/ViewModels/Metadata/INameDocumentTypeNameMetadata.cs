/*
 * Defines three constants whose values equal their identifiers, each with a getter that builds a
 * new single-step PropertyPath on every read. NameB has the same value as NameB in both row
 * metadata classes.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Metadata
{
	using System.Windows;

	public static class INameDocumentTypeNameMetadata
	{
		#region members

		public const string NameB = "NameB";
		public const string DocumentTypeNameB = "DocumentTypeNameB";
		public const string DisplayNameB = "DisplayNameB";
		#endregion members

		#region paths

		public static PropertyPath NameBPath { get { return new PropertyPath(NameB); } }
		public static PropertyPath DocumentTypeNameBPath { get { return new PropertyPath(DocumentTypeNameB);} }
		public static PropertyPath DisplayNameBPath { get { return new PropertyPath(DisplayNameB); } }
		#endregion paths

    }
}

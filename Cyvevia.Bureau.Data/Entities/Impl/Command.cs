using System.ComponentModel.DataAnnotations.Schema;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A program command (command type with its command and parameter strings) that an operation
    /// type or check-point type starts.
    /// </summary>
    public class Command
    {
        public int Id { get; set; }

        public int CommandTypeFk { get; set; }

        [ForeignKey("CommandTypeFk")]
        public virtual CommandType CommandType { get; set; }

        public string CommandString { get; set; }

        public string ParametersString { get; set; }
    }
}

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A program that a command can start, with the document type it opens and its goto parameter.
    /// </summary>
    public class CommandType
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string DocumentTypeName { get; set; }

        public string ParameterName { get; set; }

        public string Parameter { get; set; }

        public string Program { get; set; }

        public string Directive { get; set; }

        public bool IsSystemDefined { get; set; }

        public bool IsParameterOptional { get; set; }
    }
}

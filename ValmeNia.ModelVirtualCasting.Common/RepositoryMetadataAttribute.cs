using System;
using System.ComponentModel.Composition;

namespace ValmeNia.ModelVirtualCasting.Parts
{
    /// <summary>
    /// MEF export metadata of a repository: its name and whether it is an in-memory fake.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class RepositoryMetadataAttribute : Attribute
    {
        public string Name { get; set; }
        public bool IsFake { get; set; }
    }
}

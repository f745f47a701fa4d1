using System;

namespace Alpata.Model.General
{
    /// <summary>
    /// Marks a property as a column of the index IndexName, at place Order; IsletmeKontrol puts
    /// IsletmeId first, so the index holds per business.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IndexKeyAttribute : Attribute
    {
        public string IndexName { get; set; }
        public int Order { get; set; }
        public bool IsUnique { get; set; }
        public bool IsletmeKontrol { get; set; }
    }
}

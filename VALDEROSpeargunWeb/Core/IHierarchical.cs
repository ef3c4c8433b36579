namespace VALDERO.Speargun.Web.Core {
    using System;

    /// <summary>
    /// A node of a tree, known by its Id.
    /// </summary>
    public interface IHierarchical<T> {
        Guid Id { get; set; }
    }
}

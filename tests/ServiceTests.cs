namespace VALDERO.Speargun.Web.Tests {
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using VALDERO.Speargun.Web.Models;
    using VALDERO.Speargun.Web.Models.Validation;
    using Xunit;

    /// <summary>
    /// The service jobs, through the program's own default path to the database.
    /// </summary>
    public class ServiceTests {
        private readonly ModelStateDictionary _modelState = new ModelStateDictionary();
        private readonly SpeargunService _service;

        public ServiceTests() {
            _service = new SpeargunService(new ModelStateWrapper(_modelState));
        }

        /// <summary>The recorded errors, shown when a call that should succeed fails.</summary>
        private string Errors() {
            return string.Join("\n", _modelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage).ToArray());
        }

        [Fact]
        public void Categories_CreateUnderRootEditDelete() {
            Category category = new Category { Appellation = "Furniture" };
            Assert.True(_service.CreateCategory(Guid.Empty, category), Errors());

            Category stored = new SpeargunService(new ModelStateWrapper(new ModelStateDictionary())).GetCategory(category.CategoryId);
            stored.ParentReference.Load();
            Assert.Equal(Guid.Empty, stored.Parent.CategoryId);

            Assert.True(_service.EditCategory(new Category { CategoryId = category.CategoryId, Appellation = "Desks" }));
            Assert.Equal("Desks", new SpeargunService(new ModelStateWrapper(new ModelStateDictionary())).GetCategory(category.CategoryId).Appellation);

            Assert.True(_service.DeleteCategory(category.CategoryId));
            Assert.False(_service.EditCategory(new Category { CategoryId = category.CategoryId, Appellation = "Gone" }));
            Assert.True(_modelState.ContainsKey("Exception"));
        }
    }
}

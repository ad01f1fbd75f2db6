using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The product reads its connection strings and settings from the process-wide configuration,
// which tests point at their own stand-in servers, so test classes run one after another, in
// the order of their collection names.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Skyline.Tests.Support.CollectionsByName", "Skyline.Tests")]

namespace Skyline.Tests.Support
{
    public class CollectionsByName : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCollectionOrderer("ZalneVio.Tests.TestOrder", "ZalneVio.Tests")]
[assembly: TestCaseOrderer("ZalneVio.Tests.TestOrder", "ZalneVio.Tests")]

namespace ZalneVio.Tests
{
    /// <summary>
    /// The test classes and their tests run in the order of their names, the same on every build:
    /// they share one test process and the program's static state, so a run is repeatable only in
    /// one order (xunit's default order follows a hash that changes with each build).
    /// </summary>
    public class TestOrder : ITestCollectionOrderer, ITestCaseOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }

        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            return testCases.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }
    }
}

// Stand-in for the outside SplitTesting library, which no registry serves.
using System;
using System.Collections.Generic;

namespace SplitTesting
{
    public class SplitTestGroup
    {
        public SplitTestGroup(string groupName)
        {
            GroupName = groupName;
        }

        public string GroupName { get; }
    }

    public static class SplitTests
    {
        private static readonly Dictionary<Type, SplitTestGroup> AddedSplitTests = new Dictionary<Type, SplitTestGroup>();

        public static void Add<T>(SplitTestGroup group) => AddedSplitTests[typeof(T)] = group;

        public static bool WasAdded<T>() => AddedSplitTests.ContainsKey(typeof(T));

        public static SplitTestGroup GetSplitTestGroupFor<T>() => AddedSplitTests[typeof(T)];
    }
}

namespace SplitTesting.Tests
{
    public class PreselectedCrossSellItemsSplitTest
    {
        public static class Groups
        {
            public static readonly SplitTestGroup OnePreselected = new SplitTestGroup(nameof(OnePreselected));
            public static readonly SplitTestGroup NonePreselected = new SplitTestGroup(nameof(NonePreselected));
        }
    }
}

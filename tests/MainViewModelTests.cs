/*
 * Checks that a new MainViewModel builds its full tree at once: 100 roots, names spelling each
 * index path, and Level 4 at the fourth depth.
 */
using System.Linq;
using Xunit;

namespace SampleBinding_SL.Tests
{
    public class MainViewModelTests
    {
        /// <summary>
        /// New MainViewModel() builds the whole tree, four levels deep, collapsed and unselected.
        /// </summary>
        [Fact]
        public void BuildsTheTree()
        {
            var model = new MainViewModel();

            Assert.Equal(100, model.Count);
            var leaf = model[42].Items[1].Items[2].Items[3];
            Assert.Equal("42.1.2.3", leaf.Name);
            Assert.Equal(4, leaf.Level);
            Assert.Empty(leaf.Items);
            // Three SelectMany steps go from the roots down to the fourth depth, so the last
            // assertion covers those 12500 items and the roots only.
            var leaves = model.SelectMany(a => a.Items).SelectMany(b => b.Items).SelectMany(c => c.Items).ToList();
            Assert.Equal(12500, leaves.Count);
            Assert.All(leaves.Concat(model), item => Assert.False(item.IsExpanded || item.IsSelected));
        }
    }
}

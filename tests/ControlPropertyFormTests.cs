/*
 * Checks that the property window holds a single PropertyGrid bound to whatever object is assigned
 * to it. The grid must list that object's properties, and a value committed through a grid entry
 * must land on the object itself. Assigning null must clear both the grid's object and its
 * selected item. The test also expects the window's icon to differ from that of a plain Form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dalrarel.Dialogs.Embedded;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dalrarel.Dialogs.Tests
{
    public class ControlPropertyFormTests
    {
        public class Sample
        {
            public string Name { get; set; } = "first";
            public int Size { get; set; }
        }

        [Fact]
        public void WindowEditsTheObjectItIsGiven()
        {
            var sample = new Sample();
            using (var defaultForm = new Form())
            using (var form = new ControlPropertyForm())
            {
                form.Selectedobject = sample;
                form.Show();
                // A fresh Form supplies the default icon to compare against.
                Assert.NotSame(defaultForm.Icon, form.Icon);

                var grid = form.Controls.OfType<PropertyGrid>().Single();
                Assert.Same(sample, grid.SelectedObject);
                Assert.Same(sample, form.Selectedobject);
                // Climbing from the selected item to the root makes every category and its
                // properties reachable, whatever item the grid selected first.
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null)
                    root = root.Parent;
                var items = Properties(root).ToList();
                Assert.Equal(new[] { "Name", "Size" }, items.Select(item => item.Label).OrderBy(label => label));

                // The grid's own editor commits a typed value through its entry's SetValue.
                var name = items.Single(item => item.Label == "Name");
                var arguments = new object[] { "edited", null };
                // SetValue is found and invoked through reflection. The second slot of arguments
                // is read back as the assertion's message, so a failed commit reports what was
                // written there.
                Assert.True((bool)name.GetType().GetMethod("SetValue").Invoke(name, arguments), (string)arguments[1]);
                Assert.Equal("edited", sample.Name);

                form.Selectedobject = null;
                Assert.Null(grid.SelectedObject);
                Assert.Null(grid.SelectedGridItem);
            }
        }

        /// <summary>
        /// Yields property items at any depth and descends through category and other non-property
        /// items, so the grid's grouping does not change the list.
        /// </summary>
        static IEnumerable<GridItem> Properties(GridItem parent)
        {
            foreach (GridItem item in parent.GridItems)
            {
                if (item.GridItemType == GridItemType.Property)
                    yield return item;
                else
                    foreach (GridItem child in Properties(item))
                        yield return child;
            }
        }
    }
}

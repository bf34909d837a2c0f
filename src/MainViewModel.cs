using System.Collections.ObjectModel;

namespace SampleBinding_SL
{
    /// <summary>
    /// The collection itself holds only the 100 level-one roots, and deeper items are reached
    /// through each item's Items.
    /// </summary>
    public class MainViewModel : ObservableCollection<BusinessItem>
    {
        public MainViewModel() 
        {
            // Creates 100 + 500 + 2,500 + 12,500 = 15,600 items in all, each collapsed and
            // unselected.
            for (int i = 0; i < 100; i++)
            {
                var levelOneItem = new BusinessItem()
                    { Name = i.ToString(), Level = 1, IsExpanded = false, IsSelected = false };

                for (int j = 0; j < 5; j++)
                {
                        var levelTwoItem = new BusinessItem()
                        {
                            Name = levelOneItem.Name + "." + j,
                            Level = 2,
                            IsExpanded = false,
                            IsSelected = false
                        };

                    for (int k = 0; k < 5; k++)
                    {
                        var levelThreeItem = new BusinessItem()
                        {
                            Name = levelTwoItem.Name + "." + k,
                            Level = 3,
                            IsExpanded = false,
                            IsSelected = false
                        };

                        levelTwoItem.Items.Add(levelThreeItem);

                        for (int m = 0; m < 5; m++)
                        {
                            var levelFourItem = new BusinessItem()
                            {
                                Name = levelThreeItem.Name + "." + m,
                                Level = 4,
                                IsExpanded = false,
                                IsSelected = false
                            };

                            levelThreeItem.Items.Add(levelFourItem);
                        }
                    }

                    levelOneItem.Items.Add(levelTwoItem);
                }

                // Each root is added only after its whole subtree is built, so this collection's
                // observers see each root once, already filled.
                this.Add(levelOneItem);
            }
        }
    }
}

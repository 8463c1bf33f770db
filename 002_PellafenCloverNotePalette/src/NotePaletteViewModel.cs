using Pellafen.Clover.ThemeUtility;
using Pellafen.MVVMUtility;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Pellafen.Clover.NotePalette
{
    /// <summary>
    /// Provides the type of note category.
    /// </summary>
    public enum CategoryType
    {
        /// <summary>
        /// Provides the category contains of normal dotted notes.
        /// </summary>
        NormalDotted,
        /// <summary>
        /// Provides the category contains of double dotted notes.
        /// </summary>
        DoubleDotted,
        /// <summary>
        /// Provides the category contains of Triplet and Sextuplet notes.
        /// </summary>
        TripletSextuplet,
    };

    /// <summary>
    /// Provides the view model of NotePaletteView.
    /// </summary>
    class NotePaletteViewModel : ViewModelBase
    {
        /// <summary>
        /// Provides the normal dotted note category list.
        /// </summary>
        public static readonly NoteItemID[] NoteListNormalDotted = new NoteItemID[]
        {
            NoteItemID.Note_Whole,
            NoteItemID.Note_DottedHalf,
            NoteItemID.Note_Half,
            NoteItemID.Note_DottedQuarter,
            NoteItemID.Note_Quarter,
            NoteItemID.Note_DottedEighth,
            NoteItemID.Note_Eighth,
            NoteItemID.Note_Dotted16th,
            NoteItemID.Note_16th,
            NoteItemID.Note_32nd,
            NoteItemID.Rest_Whole,
            NoteItemID.Rest_DottedHalf,
            NoteItemID.Rest_Half,
            NoteItemID.Rest_DottedQuarter,
            NoteItemID.Rest_Quarter,
            NoteItemID.Rest_DottedEighth,
            NoteItemID.Rest_Eighth,
            NoteItemID.Rest_Dotted16th,
            NoteItemID.Rest_16th,
            NoteItemID.Rest_32nd,
        };
        /// <summary>
        /// Provides the double dotted note category list.
        /// </summary>
        public static readonly NoteItemID[] NoteListDoubleDotted = new NoteItemID[]
        {
            NoteItemID.Note_DoubleDottedHalf,
            NoteItemID.Note_DoubleDottedQuarter,
            NoteItemID.Note_DoubleDottedEighth,
            NoteItemID.Rest_DoubleDottedHalf,
            NoteItemID.Rest_DoubleDottedQuarter,
            NoteItemID.Rest_DoubleDottedEighth,
        };
        /// <summary>
        /// Provides the triplet and sextuplet note category list.
        /// </summary>
        public static readonly NoteItemID[] NoteListTripletSextuplet = new NoteItemID[]
        {
            NoteItemID.Triplet_Whole,
            NoteItemID.Triplet_Half,
            NoteItemID.Triplet_Quarter,
            NoteItemID.Triplet_Eighth,
            NoteItemID.Sextuplet_Whole,
            NoteItemID.Sextuplet_Half,
            NoteItemID.Sextuplet_Quarter,
        };
        /// <summary>
        /// Provides the symbol note category list.
        /// </summary>
        public static readonly NoteItemID[] NoteListSymbol = new NoteItemID[]
        {
            NoteItemID.Symbol1,
            NoteItemID.Symbol2,
            NoteItemID.Symbol6,
            NoteItemID.Symbol7,
            NoteItemID.Symbol3,
            NoteItemID.Symbol4,
            NoteItemID.Symbol5,
            NoteItemID.Symbol8,
        };

        ResourceFactory _resourceFactory;
        CategoryType _currentCategory;
        List<NotePaletteItem> _currentItemList;
        NotePaletteItem _selectedItem;
        string _dataFormat;

        /// <summary>
        /// Initialize a new instance of NotePaletteViewModel.
        /// </summary>
        public NotePaletteViewModel()
            : base()
        {
            // Must be assigned before the item lists are built, because createItemsList asks this
            // factory for every image.
            _resourceFactory = ResourceFactory.GetInstance();
            // The lists have to exist before CurrentCategory is set below, since its setter picks
            // one of them and reads its first item.
            initializeItemsList();
            DataFormat = Constants.NotePaletteDataFormat;

            // NormalDotted equals the field's default value, so this first assignment only takes
            // effect through the null check on CurrentItemList in the setter.
            CurrentCategory = CategoryType.NormalDotted;
        }

        /// <summary>
        /// Gets or sets the current note category type.
        /// </summary>
        public CategoryType CurrentCategory
        {
            get
            {
                return _currentCategory;
            }
            set
            {
                // The null test forces the initial fill even when the value matches the default
                // category; afterwards, setting the same category does nothing.
                if (_currentCategory != value || CurrentItemList == null)
                {
                    _currentCategory = value;

                    // Only the three category members are handled; any other value, such as an
                    // integer cast to CategoryType, throws and leaves _currentCategory already
                    // changed.
                    switch (value)
                    {
                        case CategoryType.NormalDotted:
                            CurrentItemList = ItemListNormalDotted;
                            break;
                        case CategoryType.DoubleDotted:
                            CurrentItemList = ItemListDoubleDotted;
                            break;
                        case CategoryType.TripletSextuplet:
                            CurrentItemList = ItemListTripletSextuplet;
                            break;
                        default:
                            throw new ArgumentException();
                    }

                    // The list must hold at least one item, or the indexer throws. A list ends up
                    // empty when the factory returns no image for any id in its array.
                    SelectedItem = CurrentItemList[0];

                    // Raised after the list and selection are updated, so listeners reading
                    // CurrentCategory see the matching items.
                    NotifyPropertyChanged("CurrentCategory");
                }
            }
        }

        #region properties

        /// <summary>
        /// Gets the palette item list contains of normal dotted notes.
        /// </summary>
        public List<NotePaletteItem> ItemListNormalDotted
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the palette item list contains of double dotted notes.
        /// </summary>
        public List<NotePaletteItem> ItemListDoubleDotted
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the palette item list contains of Triplet and Sextuplet notes.
        /// </summary>
        public List<NotePaletteItem> ItemListTripletSextuplet
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the palette item list contains of symbol notes.
        /// </summary>
        public List<NotePaletteItem> ItemListSymbol
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the palette item list contains of current category notes.
        /// </summary>
        public List<NotePaletteItem> CurrentItemList
        {
            get
            {
                return _currentItemList;
            }
            protected set
            {
                // The same list instance is ignored, so no notification is raised when it is
                // reassigned.
                if (_currentItemList != value)
                {
                    _currentItemList = value;

                    NotifyPropertyChanged("CurrentItemList");
                }
            }
        }

        /// <summary>
        /// Gets or sets the PaletteItem instance that selected by user.
        /// </summary>
        public NotePaletteItem SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                if (_selectedItem != value)
                {
                    _selectedItem = value;

                    NotifyPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the data format that used for drag and drop operations.
        /// </summary>
        public string DataFormat
        {
            get
            {
                return _dataFormat;
            }
            set
            {
                if (_dataFormat != value)
                {
                    _dataFormat = value;

                    NotifyPropertyChanged("DataFormat");
                }
            }
        }

        #endregion

        #region methods

        void initializeItemsList()
        {
            // Each list is built once per instance; CurrentItemList later refers to one of these
            // same lists, not a copy.
            ItemListNormalDotted = createItemsList(NoteListNormalDotted);
            ItemListDoubleDotted = createItemsList(NoteListDoubleDotted);
            ItemListTripletSextuplet = createItemsList(NoteListTripletSextuplet);
            ItemListSymbol = createItemsList(NoteListSymbol);
        }

        List<NotePaletteItem> createItemsList(NoteItemID[] idList)
        {
            List<NotePaletteItem> itemList = new List<NotePaletteItem>();

            // Palette order follows the array order, so Symbol6 shows up right after Symbol2.
            foreach (NoteItemID itemId in idList)
            {
                Image itemImage = _resourceFactory.CreateNoteImage(itemId);
                // Ids without an image are skipped, so a list can be shorter than its id array,
                // and positions in the two need not match.
                if (itemImage != null)
                {
                    NoteDescription description = NoteDescriptionTable.GetDescription(itemId);
                    // The description is looked up only for items that will be shown.
                    NotePaletteItem item = new NotePaletteItem(itemId, description.name, description.hint, itemImage);
                    itemList.Add(item);
                }
            }

            return itemList;
        }

        #endregion
    }
}

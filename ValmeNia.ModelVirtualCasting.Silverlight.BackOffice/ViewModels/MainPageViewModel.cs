/*
 * View model for the main page's ribbon. Most commands only broadcast a MessageType through the
 * MVVM Light default messenger for other subscribers to act on. Two incoming message types feed
 * it: a Tuple<bool, string> sets the processing state that gates loading, and any IList replaces
 * the People list that Copy writes to the clipboard. Export and Save are enabled only in an
 * elevated, automation-capable run.
 */
namespace ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections.ObjectModel;
   
    using Infusion.Silverlight.Controls.Ribbon;
    using ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.Views;
    using Microsoft.Practices.Composite.Presentation.Commands;
    using Microsoft.Practices.Composite.Presentation.Events;
    using Microsoft.Practices.Composite.Regions;
    using ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.Manager;
    using GalaSoft.MvvmLight.Messaging;
    using System.Collections;
    using GalaSoft.MvvmLight.Command;
    using ValmeNia.ModelVirtualCasting.Web.RiaServices;
    using System.Runtime.InteropServices.Automation;
    using System.Windows.Printing;

    public class MainPageViewModel : ViewModelBase
    {
        private RibbonTabCollection _menuItems= new RibbonTabCollection();
        private ObservableCollection<People> _items = new ObservableCollection<People>();
        /// <summary>
        /// Item1 is the busy flag read by CanLoad; Item2 is carried along but not read here.
        /// </summary>
        private Tuple<bool, string> _processing;

        public RelayCommand<object> LoadCommand { get; private set; }
        public RelayCommand<object> NewCommand { get; private set; }
        public RelayCommand<object> CopyCommand { get; private set; }
        public RelayCommand<object> PasteCommand { get; private set; }
        public RelayCommand<object> PrintCommand { get; private set; }
        public RelayCommand<object> ExportCommand { get; private set; }
        public RelayCommand<object> SaveCommand { get; private set; }
        
        public MainPageViewModel()
        {
            // Must be set before any CanLoad query, because CanLoad dereferences Processing and a
            // null tuple would throw.
            Processing = new Tuple<bool, string>(false, string.Empty);

            // Commands are created before the ribbon below, because each RibbonButton takes the
            // command reference when it is built; building the ribbon first would leave the
            // buttons with null commands.
            LoadCommand = new RelayCommand<object>(Load, CanLoad);
            NewCommand = new RelayCommand<object>(New, CanNew);
            CopyCommand = new RelayCommand<object>(Copy, CanCopy);
            PasteCommand = new RelayCommand<object>(Paste, CanPaste);
            PrintCommand = new RelayCommand<object>(Print, CanPrint);
            ExportCommand = new RelayCommand<object>(Export, CanExport);
            SaveCommand = new RelayCommand<object>(Save, CanSave);
            
            // Any Tuple<bool, string> sent through the default messenger replaces the processing
            // state, whoever sends it, and the load button follows it.
            Messenger.Default.Register<Tuple<bool, string>>(this, (m) => { Processing = m; LoadCommand.RaiseCanExecuteChanged(); });
            // Every IList sent on the default messenger refills Items in place, so bindings to
            // that same collection keep working. Each element must be a People, or the foreach
            // cast throws. Copy is re-queried afterwards because its enabled state depends on the
            // count.
            Messenger.Default.Register<IList>(this, (items) => 
            {
                Items.Clear();
                foreach (People i in items)
                    Items.Add(i);
                CopyCommand.RaiseCanExecuteChanged();
            });

            // One Home tab with a single group whose seven buttons map one-to-one onto the
            // commands created above.
            _menuItems.Add(
                new RibbonTab
                {
                    Title = "Home",
                    Groups =
                            {
                                new RibbonTabGroup
                                {
                                    Title = "Risorse",
                                    Items =
                                        {
                                            new RibbonButton 
                                            {
                                                Text = "Carica", 
                                                LargeImageSource = "Images/Reload.png",  
                                                Command = LoadCommand
                                            },
                                            new RibbonButton
                                            {
                                                Text = "Nuovo", 
                                                LargeImageSource = "Images/New.png",  
                                                Command = NewCommand
                                            },
                                            new RibbonButton 
                                            {
                                                Text = "Copia",
                                                LargeImageSource = "Images/Copy.png", 
                                                Command = CopyCommand
                                            },
                                            new RibbonButton
                                            {
                                                Text = "Incolla",
                                                LargeImageSource = "Images/Paste.png",
                                                Command = PasteCommand
                                            },
                                            new RibbonButton 
                                            {
                                                Text = "Stampa", 
                                                LargeImageSource = "Images/Print.png",
                                                Command = PrintCommand
                                            },
                                            new RibbonButton
                                            {
                                                Text = "Esporta",
                                                LargeImageSource = "Images/Export.png",
                                                Command = ExportCommand
                                            },
                                            new RibbonButton 
                                            {
                                                Text="Salva", 
                                                LargeImageSource = "Images/Save.png",
                                                Command = SaveCommand
                                            }
                                        }
                                }
                            }
                }
            );
        }

        public RibbonTabCollection MenuItems
        {
            get
            {
                return _menuItems;
            }
            set
            {
                // Replacing the collection discards the tab built in the constructor; the ribbon
                // sees the new one only through this notification.
                _menuItems = value;
                RaisePropertyChanged("MenuItems");
            }
        }

        public ObservableCollection<People> Items
        {
            get
            {
                return _items;
            }
            set
            {
                // Replacing the collection here bypasses the messenger path, which mutates the
                // existing one; in both cases the view is notified.
                _items = value;
                RaisePropertyChanged("Items");
            }
        }
        
        public Tuple<bool, string> Processing
        {
            get
            {
                return _processing;
            }
            set
            {
                // Setting this alone does not re-enable Load; the messenger handler also raises
                // CanExecuteChanged.
                _processing = value;
                RaisePropertyChanged("Processing");
            }
        }

        public void Load(object parameter)
        {
            // Broadcast only: whatever listens for MessageType.Load does the actual loading, and
            // the button stays enabled until a processing message arrives.
            Messenger.Default.Send<MessageType>(MessageType.Load);
        }

        /// <summary>
        /// Disabled while processing; a processing message raises CanExecuteChanged.
        /// </summary>
        public bool CanLoad(object parameter)
        {
            return !Processing.Item1;
        }

        public void New(object parameter)
        {
           
        }

        public bool CanNew(object parameter)
        {
            return true;
        }

        public void Copy(object parameter)
        {
            // Each item contributes one line per non-null property, with no blank line between
            // items, so two people with three filled properties each give six lines.
            string text = string.Empty;
            foreach (var item in Items)
            {
                text += Helper.ObjectToString(item);
            }
            // The whole list goes to the clipboard as one string, replacing its previous content.
            Clipboard.SetText(text);
        }

        public bool CanCopy(object parameter)
        {
            // Re-evaluated only when the messenger handler refills Items; edits made to Items
            // directly do not refresh the button.
            return (Items.Count >= 1);
        }

        public void Paste(object parameter)
        {
        }

        public bool CanPaste(object parameter)
        {
            return true;
        }

        public void Print(object parameter)
        {
            // Broadcast only; the receiver does the printing.
            Messenger.Default.Send<MessageType>(MessageType.Print);
        }

        public bool CanPrint(object parameter)
        {
            return true;
        }

        public void Export(object parameter)
        {
            // Broadcast only; the receiver does the export.
            Messenger.Default.Send<MessageType>(MessageType.Export);
        }

        public bool CanExport(object parameter)
        {
            // True only when the application runs with elevated trust and COM automation is
            // available; no handler here re-raises it, so the command keeps the value read when it
            // was last queried.
            return AutomationFactory.IsAvailable && Application.Current.HasElevatedPermissions;
        }

        public void Save(object parameter)
        {
            // Broadcast only, gated the same way as Export.
            Messenger.Default.Send<MessageType>(MessageType.Save);
        }

        public bool CanSave(object parameter)
        {
            // Same gate as CanExport; both depend only on how the application was launched.
            return AutomationFactory.IsAvailable && Application.Current.HasElevatedPermissions;
        }
    }
}

/*
 * Lets only one copy of the program run, using a named mutex. A second launch hands any "ShowModel
 * <hash>" request to the taskbar view model and then shuts itself down. The first instance starts
 * the taskbar listener and subscribes to CurrentModel changes. From those changes it keeps a
 * Windows jump list of recent models, and each entry relaunches this executable with that same
 * argument pair. On exit the jump list is detached and the mutex handle closed.
 */
using System;
using System.Windows;
using ValmeNia.ModelVirtualCasting.WPF.Common.Messaging;
using System.Windows.Shell;
using ValmeNia.ModelVirtualCasting.WPF.ViewModels;
using System.Threading;
using System.Linq;
using System.Net;
using System.IO.Packaging;

namespace ValmeNia.ModelVirtualCasting.WPF
{
	public partial class MVCApp : Application
	{
        private static Mutex appMutex;
        private JumpList jumpList;

        public MVCApp()
        {
            WebRequest.RegisterPrefix("pack", new PackWebRequestFactory());
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            if (this.StartMutex(e.Args))
            {
                // Only the first instance reaches this branch.
                ViewModelsContext.Current.TaskbarViewModel.Listen();

                Messenger.Default.Register<PropertyChangedMessage<ModelViewModel>>(this, this.PropertyChanged);
                this.CreateJumpList();
            }
            else
            {
                this.Shutdown();
            }
        }

        private void CreateJumpList()
        {
            this.jumpList = new JumpList();
            JumpList.SetJumpList(this, this.jumpList);
        }

        private void PropertyChanged(PropertyChangedMessage<ModelViewModel> message)
        {
            if (message.PropertyName == "CurrentModel")
            {
                if (message.NewValue.IsNotNull())
                {
                    // The full path of the running program, whatever its command line holds.
                    var executable = System.Reflection.Assembly.GetEntryAssembly().Location;
                    // Trims from the end down to five entries before a possible insert, so the
                    // list holds at most six, newest first.
                    while (this.jumpList.JumpItems.Count > 5)
                        this.jumpList.JumpItems.RemoveAt(this.jumpList.JumpItems.Count - 1);

                    // When launched from the jump list this splits into two arguments, "ShowModel"
                    // and the number, which is the shape StartMutex expects.
                    var arg = "ShowModel " + message.NewValue.GetHashCode().ToString();
                    // A model already present is not added again, so reselecting it leaves the
                    // order unchanged.
                    if (!this.jumpList.JumpItems.OfType<JumpTask>().Any(j => j.Arguments == arg))
                        this.jumpList.JumpItems.Insert(0, new JumpTask
                        {
                            Title = message.NewValue.FullName,
                            ApplicationPath = executable,
                            Arguments = arg
                        });
                    // Changes to JumpItems reach the shell only after Apply.
                    this.jumpList.Apply();
                }
            }
        }

        private bool StartMutex(string[] args)
        {
            bool firstInstance;
            // firstInstance is true only when this call created the mutex, meaning no other
            // process holds that name.
            appMutex = new Mutex(false, "ModelVirtualCasting", out firstInstance);
            if (!firstInstance)
            {
                if (args.Length > 0)
                {
                    if (args[0] == "ShowModel")
                    {
                        // The second argument is parsed as the model's hash code, produced earlier
                        // by GetHashCode.
                        var hash = Convert.ToInt32(args[1]);
                        ViewModelsContext.Current.TaskbarViewModel.ShowModel(hash);
                    }
                }
                return false;
            }
            else
                return true;
        }

        protected override void OnExit(ExitEventArgs e)
        {
            base.OnExit(e);

            JumpList.SetJumpList(this, null);
            // Releases this process's handle to the named mutex.
            appMutex.Close();
        }
	}
}

/*
 * Gives tests typed access to the RecordViewModel type: its properties, its recording methods and
 * the private fields behind them, all reached by reflection on a wrapped instance. Properties go
 * through the target's get_ and set_ methods, so any logic in those accessors runs. The
 * underscore-named and lower-case members read and write fields by name and skip that logic, so a
 * test can, for example, set _isRecording without calling Record and then check what CanRecord
 * returns. Methods pass explicit parameter-type arrays so Invoke selects them by signature.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{

    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.RecordViewModel")]
    public class RecordViewModel_Accessor : global::ValmeNia.ModelVirtualCasting.WPF.ViewModels.AsyncViewModel_Accessor
    {
        // a copy of the private type instance from which to retrieve static fields:
        protected new static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static RecordViewModel_Accessor()
        {
            // Runs once before the class is first used; any exception thrown here surfaces as a
            // TypeInitializationException on that use.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null",
                "ValmeNia.ModelVirtualCasting.WPF.ViewModels.RecordViewModel");
        }

        public RecordViewModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) :
            base(target)
        {
        }


        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }


        /// <summary>
        /// Returns accessor for a shadowed object instance
        /// </summary>
        public static new RecordViewModel_Accessor AttachShadow(object target)
        {
            // Binds the object to the RecordViewModel description; calling the inherited
            // AsyncViewModel_Accessor.AttachShadow instead would bind it to AsyncViewModel.
            return new RecordViewModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        #region Property RecordCommandText

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RecordCommandText")]
        public string RecordCommandText
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_RecordCommandText@0")]
            get
            {
                global::System.Type[] types = new global::System.Type[0];
                object[] paramsArray = new object[0];
                // Empty arrays select the parameterless getter; the cast to string passes a null
                // text through as null.
                return ((string)(this.m_privateObject.Invoke("get_RecordCommandText", types, ((object[])paramsArray))));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_RecordCommandText@1")]
            set
            {
                global::System.Type[] types;
                object[] paramsArray;
                types = new global::System.Type[1];
                paramsArray = new object[1];
                types[0] = typeof(string);
                paramsArray[0] = value;
                // Runs the target's setter with the new text, unlike _recordCommandText below,
                // which sets the field and skips the setter.
                this.m_privateObject.Invoke("set_RecordCommandText", types, ((object[])paramsArray));
            }
        }
        #endregion

        #region Property IsPreparing

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsPreparing")]
        public bool IsPreparing
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsPreparing@0")]
            get
            {
                global::System.Type[] types = new global::System.Type[0];
                object[] paramsArray = new object[0];
                // The cast unboxes the bool returned by the target's getter.
                return ((bool)(this.m_privateObject.Invoke("get_IsPreparing", types, ((object[])paramsArray))));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IsPreparing@1")]
            set
            {
                global::System.Type[] types;
                object[] paramsArray;
                types = new global::System.Type[1];
                paramsArray = new object[1];
                types[0] = typeof(bool);
                paramsArray[0] = value;
                // Goes through set_IsPreparing, so whatever that setter does runs; _isPreparing
                // below writes the field without it.
                this.m_privateObject.Invoke("set_IsPreparing", types, ((object[])paramsArray));
            }
        }
        #endregion

        #region Property IsUploading

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsUploading")]
        public bool IsUploading
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsUploading@0")]
            get
            {
                global::System.Type[] types = new global::System.Type[0];
                object[] paramsArray = new object[0];
                // Reads through the target's getter, not straight from the _isUploading field.
                return ((bool)(this.m_privateObject.Invoke("get_IsUploading", types, ((object[])paramsArray))));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IsUploading@1")]
            set
            {
                global::System.Type[] types;
                object[] paramsArray;
                types = new global::System.Type[1];
                paramsArray = new object[1];
                types[0] = typeof(bool);
                paramsArray[0] = value;
                // Goes through the setter; use _isUploading to change the field alone.
                this.m_privateObject.Invoke("set_IsUploading", types, ((object[])paramsArray));
            }
        }
        #endregion

        #region Property IsRecording

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsRecording")]
        public bool IsRecording
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsRecording@0")]
            get
            {
                global::System.Type[] types = new global::System.Type[0];
                object[] paramsArray = new object[0];
                // Reads through the target's getter, not straight from the _isRecording field.
                return ((bool)(this.m_privateObject.Invoke("get_IsRecording", types, ((object[])paramsArray))));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IsRecording@1")]
            set
            {
                global::System.Type[] types;
                object[] paramsArray;
                types = new global::System.Type[1];
                paramsArray = new object[1];
                types[0] = typeof(bool);
                paramsArray[0] = value;
                // Goes through set_IsRecording, so any logic in that setter runs, while
                // _isRecording below changes only the field.
                this.m_privateObject.Invoke("set_IsRecording", types, ((object[])paramsArray));
            }
        }
        #endregion

        #region Property Multimedia

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Multimedia")]
        public global::ValmeNia.ModelVirtualCasting.WPF.Models.MultimediaMovie Multimedia
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Multimedia@0")]
            get
            {
                global::System.Type[] types = new global::System.Type[0];
                object[] paramsArray = new object[0];
                // Cast to MultimediaMovie; a null result stays null.
                return ((global::ValmeNia.ModelVirtualCasting.WPF.Models.MultimediaMovie)(this.m_privateObject.Invoke("get_Multimedia", types, ((object[])paramsArray))));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Multimedia@1")]
            set
            {
                global::System.Type[] types;
                object[] paramsArray;
                types = new global::System.Type[1];
                paramsArray = new object[1];
                types[0] = typeof(global::ValmeNia.ModelVirtualCasting.WPF.Models.MultimediaMovie);
                paramsArray[0] = value;
                // The types entry is MultimediaMovie, so a null value still selects this setter.
                this.m_privateObject.Invoke("set_Multimedia", types, ((object[])paramsArray));
            }
        }
        #endregion

        #region Method CanRecord()

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CanRecord@0")]
        public bool CanRecord()
        {
            global::System.Type[] types = new global::System.Type[0];
            object[] paramsArray = new object[0];
            // Calls the target's CanRecord with no arguments and unboxes its answer; after setting
            // the flag fields below, a test can read the answer for that state.
            return (bool)this.m_privateObject.Invoke("CanRecord", types, ((object[])paramsArray));
        }

        #endregion

        #region Method Record()

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Record@0")]
        public void Record()
        {
            global::System.Type[] types = new global::System.Type[0];
            object[] paramsArray = new object[0];
            // Invoke returns when the target's Record method returns; anything that method starts
            // in the background may still be running afterwards.
            this.m_privateObject.Invoke("Record", types, ((object[])paramsArray));
            return;
        }

        #endregion

        #region Method StopRecord(AsyncOperation)

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StopRecord@1")]
        public void StopRecord(global::System.ComponentModel.AsyncOperation operation)
        {
            global::System.Type[] types;
            object[] paramsArray;
            types = new global::System.Type[1];
            paramsArray = new object[1];
            types[0] = typeof(global::System.ComponentModel.AsyncOperation);
            paramsArray[0] = operation;
            // Takes the AsyncOperation directly, so a test can pass an operation it created itself
            // or null; the types entry keeps lookup working when the argument is null.
            this.m_privateObject.Invoke("StopRecord", types, ((object[])paramsArray));
            return;
        }

        #endregion

        #region Method DoRecord(AsyncOperation)

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DoRecord@1")]
        public void DoRecord(global::System.ComponentModel.AsyncOperation operation)
        {
            global::System.Type[] types;
            object[] paramsArray;
            types = new global::System.Type[1];
            paramsArray = new object[1];
            types[0] = typeof(global::System.ComponentModel.AsyncOperation);
            paramsArray[0] = operation;
            // Has the same signature as StopRecord, which also fits the Action<AsyncOperation>
            // overloads of ExecuteOperationAsync inherited from AsyncViewModel_Accessor.
            this.m_privateObject.Invoke("DoRecord", types, ((object[])paramsArray));
            return;
        }

        #endregion

        #region Method Dispose(Boolean)

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dispose@1")]
        public void Dispose(bool disposing)
        {
            global::System.Type[] types;
            object[] paramsArray;
            types = new global::System.Type[1];
            paramsArray = new object[1];
            types[0] = typeof(bool);
            paramsArray[0] = disposing;
            // The types entry selects the Dispose overload with one bool parameter, and the given
            // flag is passed through unchanged.
            this.m_privateObject.Invoke("Dispose", types, ((object[])paramsArray));
            return;
        }

        #endregion

        #region Property RecordCommand

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RecordCommand")]
        public global::System.Windows.Input.ICommand RecordCommand
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_RecordCommand@0")]
            get
            {
                global::System.Type[] types = new global::System.Type[0];
                object[] paramsArray = new object[0];
                // Returns the target's own command object rather than an accessor, so a test can
                // call CanExecute or Execute on it directly.
                return ((global::System.Windows.Input.ICommand)(this.m_privateObject.Invoke("get_RecordCommand", types, ((object[])paramsArray))));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_RecordCommand@1")]
            set
            {
                global::System.Type[] types;
                object[] paramsArray;
                types = new global::System.Type[1];
                paramsArray = new object[1];
                types[0] = typeof(global::System.Windows.Input.ICommand);
                paramsArray[0] = value;
                // Replaces the command through the target's setter, so any logic in that setter
                // runs.
                this.m_privateObject.Invoke("set_RecordCommand", types, ((object[])paramsArray));
            }
        }
        #endregion

        #region Property PreviewWindow

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PreviewWindow")]
        public global::Microsoft.Expression.Encoder.Live.PreviewWindow PreviewWindow
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PreviewWindow@0")]
            get
            {
                global::System.Type[] types = new global::System.Type[0];
                object[] paramsArray = new object[0];
                // Returns the target's PreviewWindow as stored or built by its getter, null
                // included.
                return ((global::Microsoft.Expression.Encoder.Live.PreviewWindow)(this.m_privateObject.Invoke("get_PreviewWindow", types, ((object[])paramsArray))));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_PreviewWindow@1")]
            set
            {
                global::System.Type[] types;
                object[] paramsArray;
                types = new global::System.Type[1];
                paramsArray = new object[1];
                types[0] = typeof(global::Microsoft.Expression.Encoder.Live.PreviewWindow);
                paramsArray[0] = value;
                // Hands the window to the target's setter as given.
                this.m_privateObject.Invoke("set_PreviewWindow", types, ((object[])paramsArray));
            }
        }
        #endregion
        #region Property _isRecording

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_isRecording")]
        public bool _isRecording
        {
            get
            {
                // Reads the flag straight from the field, bypassing the IsRecording getter.
                return ((bool)(this.m_privateObject.GetField("_isRecording")));
            }
            set
            {
                // Sets the flag without running the IsRecording setter, so nothing else in the
                // target changes with it.
                this.m_privateObject.SetField("_isRecording", value);
            }
        }
        #endregion

        #region Property _isPreparing

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_isPreparing")]
        public bool _isPreparing
        {
            get
            {
                // Reads the field directly, bypassing the IsPreparing getter.
                return ((bool)(this.m_privateObject.GetField("_isPreparing")));
            }
            set
            {
                // Changes only the field; the IsPreparing setter does not run.
                this.m_privateObject.SetField("_isPreparing", value);
            }
        }
        #endregion

        #region Property _isUploading

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_isUploading")]
        public bool _isUploading
        {
            get
            {
                // Reads the field directly, bypassing the IsUploading getter.
                return ((bool)(this.m_privateObject.GetField("_isUploading")));
            }
            set
            {
                // Changes only the field; the IsUploading setter does not run.
                this.m_privateObject.SetField("_isUploading", value);
            }
        }
        #endregion

        #region Property liveJob

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("liveJob")]
        public global::Microsoft.Expression.Encoder.Live.LiveJob liveJob
        {
            get
            {
                // Reads the LiveJob field as stored, null included, so a test can check whether a
                // job is present.
                return ((global::Microsoft.Expression.Encoder.Live.LiveJob)(this.m_privateObject.GetField("liveJob")));
            }
            set
            {
                // SetField only assigns the reference; the LiveJob previously stored is neither
                // disposed nor stopped by this write.
                this.m_privateObject.SetField("liveJob", value);
            }
        }
        #endregion

        #region Property tempFileName

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("tempFileName")]
        public string tempFileName
        {
            get
            {
                // Reads the stored file name, which may be null if nothing has assigned it.
                return ((string)(this.m_privateObject.GetField("tempFileName")));
            }
            set
            {
                // Assigns the file name directly; nothing on disk is touched by this write.
                this.m_privateObject.SetField("tempFileName", value);
            }
        }
        #endregion

        #region Property _multimedia

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_multimedia")]
        public global::ValmeNia.ModelVirtualCasting.WPF.Models.MultimediaMovie _multimedia
        {
            get
            {
                // Reads the field directly, without going through the Multimedia getter.
                return ((global::ValmeNia.ModelVirtualCasting.WPF.Models.MultimediaMovie)(this.m_privateObject.GetField("_multimedia")));
            }
            set
            {
                // Assigns the field without running the Multimedia setter.
                this.m_privateObject.SetField("_multimedia", value);
            }
        }
        #endregion

        #region Property _recordCommandText

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_recordCommandText")]
        public string _recordCommandText
        {
            get
            {
                // Reads the field directly, without going through the RecordCommandText getter.
                return ((string)(this.m_privateObject.GetField("_recordCommandText")));
            }
            set
            {
                // Assigns the text without running the RecordCommandText setter, so any logic in
                // that setter is skipped.
                this.m_privateObject.SetField("_recordCommandText", value);
            }
        }
        #endregion
    }
}

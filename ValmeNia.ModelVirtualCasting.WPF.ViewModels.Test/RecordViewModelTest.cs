/*
 * MSTest tests for RecordViewModel. A new instance must be neither preparing nor recording, must
 * have no Multimedia and must expose a RecordCommand. Through RecordViewModel_Accessor, calling
 * StopRecord directly must leave Multimedia set. The first two tests dispose the view model in
 * using blocks; the third does not.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Test
{
    [TestClass()]
    public class RecordViewModelTest
    {
        /// <summary>
        /// Backs TestContext, which the MSTest runner assigns before each test runs.
        /// </summary>
        private TestContext testContextInstance;

        /// <summary>
        ///Recupera o imposta il contesto dei test ed offre funzionalità aggiuntive
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        /// <summary>
        /// DeploymentItem copies the view-model assembly into the test run folder so that it can be
        /// loaded.
        /// </summary>
        [TestMethod()]
        [DeploymentItem("ValmeNia.ModelVirtualCasting.WPF.ViewModels.dll")]
        public void InitTest()
        {
            using(RecordViewModel vm = new RecordViewModel())
            {
                Assert.IsFalse(vm.IsPreparing, "IsPreparing is not false on initial state");
                Assert.IsFalse(vm.IsRecording,"IsRecording is not false on initial state");
                Assert.IsNull(vm.Multimedia, "Multimedia should be null initialy");
            }
        }
        [TestMethod()]
        [DeploymentItem("ValmeNia.ModelVirtualCasting.WPF.ViewModels.dll")]
        public void RecordCommandTest()
        {
            using (RecordViewModel vm = new RecordViewModel())
            {
                Assert.IsNotNull(vm.RecordCommand, "RecordCommand is null");
            }
        }
       [TestMethod()]
        [DeploymentItem("ValmeNia.ModelVirtualCasting.WPF.ViewModels.dll")]
        public void StopRecordTest()
        {
           RecordViewModel_Accessor vm = new RecordViewModel_Accessor();
           Assert.IsFalse(vm.IsUploading, "IsUploading is not false on initial state");

           // StopRecord's only argument is an AsyncOperation with null user state, created for the
           // current synchronization context.
           vm.StopRecord(System.ComponentModel.AsyncOperationManager.CreateOperation(null));

           Assert.IsNotNull(vm.Multimedia, "Multimedia should be not null");
        }
    }
}

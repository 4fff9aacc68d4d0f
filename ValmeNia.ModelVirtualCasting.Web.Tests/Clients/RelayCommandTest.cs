using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Clients
{
    /// <summary>
    /// The desktop client's typed command, as WPF asks it before a parameter binding resolves.
    /// </summary>
    [TestClass]
    public class RelayCommandTest
    {
        [TestMethod]
        public void ValueTypeCommand_WithNullParameter_AsksThePredicateWithTheDefault()
        {
            var command = new RelayCommand<int>(i => { }, i => i == 0);

            Assert.IsTrue(command.CanExecute(null));
            Assert.IsFalse(command.CanExecute(3));
        }
    }
}

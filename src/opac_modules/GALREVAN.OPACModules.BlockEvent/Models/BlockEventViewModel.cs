namespace GALREVAN.OPACModules.BlockEvent.Models
{
    using GALREVAN.Framework.MvcModules;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// BlockEvent View Model
    /// </summary>
    public class BlockEventViewModel : ModuleViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BlockEventViewModel"/> class.
        /// </summary>
        public BlockEventViewModel()
        {
        }
    }
}

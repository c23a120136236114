using Branorex.Business.Core;

namespace Branorex.Business.Controllers
{
    /// <summary>
    /// The theme design of a project: its models of settings and the state that reads them.
    /// </summary>
    public sealed class Design
    {
        /// <summary>
        /// The settings a design holds from the start, each at its defaults: the sheet's, which
        /// the header picture dialog computes the sheet width from.
        /// </summary>
        private static readonly string[] InitialSettings = { "Sheet.Width", "Sheet.Padding", "Sheet.BorderWeight", "Sheet.Shape", "Sheet.Shadow" };

        public Design()
        {
            Models = new ModelController();
            State = new DesignState(Models);
            foreach (string name in InitialSettings)
            {
                Operation operation = OperationsMetadata.CreateOperation(name);
                Models.GetModel(DesignState.GetModelName(operation)).SelectedOperation = operation;
            }
        }

        public ModelController Models { get; private set; }

        public DesignState State { get; private set; }
    }
}

namespace Branorex.Business.Controllers
{
    /// <summary>
    /// The theme design of a project: its models of settings and the state that reads them.
    /// </summary>
    public sealed class Design
    {
        public Design()
        {
            Models = new ModelController();
            State = new DesignState(Models);
        }

        public ModelController Models { get; private set; }

        public DesignState State { get; private set; }
    }
}

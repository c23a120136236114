using System;
using System.Collections.Generic;
using Branorex.Business.Core;

namespace Branorex.Business.Controllers
{
    /// <summary>
    /// The models of the design: one list of settings per list name (for example "SheetShadow"),
    /// each with its selected setting.
    /// </summary>
    public sealed class ModelController
    {
        private readonly Dictionary<string, OperationList> _models = new Dictionary<string, OperationList>(StringComparer.Ordinal);

        /// <summary>
        /// The model of the list name, made empty on first use.
        /// </summary>
        public OperationList GetModel(string name)
        {
            OperationList model;
            if (!_models.TryGetValue(name, out model))
            {
                model = new OperationList(name);
                _models.Add(name, model);
            }

            return model;
        }

        public IEnumerable<OperationList> Models
        {
            get { return _models.Values; }
        }
    }
}

/*
 * Model loading: load by path, by options or with no arguments, and apply a Model into a
 * ModelContext in three variants. The model can also be stored back, and a settable
 * HasCompatibilityChanges flag is exposed.
 */
using App.Models;
using Branorex;
using App.Diffing;
using Branorex.Business.Core;

namespace App.ModelLoading
{
	public interface IModelLoader
	{
		bool HasCompatibilityChanges { get; set; }

		LoadedModel GetModel(string path);

		LoadedModel Load(LoadOptions options);

		LoadedModel Load();

		void ApplyModel(ModelContext context, Model model);

		void ApplyModelWith(ModelContext context, Model model, LoadOptions options);

		void ApplyModelFlag(ModelContext context, Model model, bool flag);

		void StoreModel(ModelContext context, Model model);
	}
}

/*
 * Checks how settings depend on each other. DesignState.GetDependantTypes follows declared,
 * inherited and reversed links by dependency kind, and returns chains in order. A DesignState
 * instance tracks selected settings, reports their dependants, and loads from and saves to an
 * Options XML of Operation elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Branorex.Business;
using Branorex.Business.Controllers;
using Branorex.Business.Operations.TestRunner.OperationTests;
using Branorex.Business.Operations.Block.Fonts;
using Branorex.Business.Operations.PageBackground.Fonts;
using Xunit;

namespace Branorex.Tests.Operations
{
	public class DependencyTests
	{
		[Fact]
		public void DependantsFollowDeclaredAndInheritedLinks()
		{
			// Proton's dependants come in a fixed order, Deuterium before Hydrogen; Red has none.
			Assert.Equal(new[] { typeof(Deuterium), typeof(Hydrogen) }, DesignState.GetDependantTypes(typeof(Proton), DependencyType.Regular));
			Assert.Empty(DesignState.GetDependantTypes(typeof(Red), DependencyType.Regular));
		}

		[Fact]
		public void ReversedLinksRunFromTheMarkedSettingForTheirKindsOnly()
		{
			// The reversed link makes White a dependant of Blue for Regular and Thumbnail only.
			// Validation finds none, and the link does not run back from White.
			Assert.Equal(new[] { typeof(White) }, DesignState.GetDependantTypes(typeof(Blue), DependencyType.Regular));
			Assert.Equal(new[] { typeof(White) }, DesignState.GetDependantTypes(typeof(Blue), DependencyType.Thumbnail));
			Assert.Empty(DesignState.GetDependantTypes(typeof(Blue), DependencyType.Validation));
			Assert.Empty(DesignState.GetDependantTypes(typeof(White), DependencyType.Regular));
		}

		[Fact]
		public void ChainedDependantsComeAfterWhatTheyFollow()
		{
			// Each font follows the one it depends on, so the list must keep content, link,
			// visited and hovered in that order.
			List<Type> order = new List<Type>(DesignState.GetDependantTypes(typeof(DefaultFont), DependencyType.Regular));

			Assert.True(order.IndexOf(typeof(ContentFont)) >= 0);
			Assert.True(order.IndexOf(typeof(ContentFont)) < order.IndexOf(typeof(LinkFont)));
			Assert.True(order.IndexOf(typeof(LinkFont)) < order.IndexOf(typeof(VisitedLinkFont)));
			Assert.True(order.IndexOf(typeof(VisitedLinkFont)) < order.IndexOf(typeof(HoveredLinkFont)));
		}

		/// <summary>
		/// Selecting Proton returns the already selected instances of its dependants in dependant
		/// order. Red, though selected, is not among them. Neutron was never selected, so Get gives
		/// null.
		/// </summary>
		[Fact]
		public void DesignStateGivesSelectedSettingsAndTheirDependantsInOrder()
		{
			var state = new DesignState(new ModelController());
			var hydrogen = new Hydrogen();
			var deuterium = new Deuterium();
			state.Select("Hydrogen", hydrogen);
			state.Select("Deuterium", deuterium);
			state.Select("Red", new Red());

			IList<Operation> dependants = state.Select("Proton", new Proton());

			Assert.Equal(new Operation[] { deuterium, hydrogen }, dependants);
			Assert.Same(deuterium, state.Get<Deuterium>());
			Assert.Null(state.Get<Neutron>());
			Assert.Same(hydrogen, state.Models.GetModel("Hydrogen").SelectedOperation);
		}
	
		[Fact]
		public void DesignStateIsReadFromOperationElementsAndSavedBack()
		{
			var controller = new ModelController();
			var state = new DesignState(controller);
			var document = new XmlDocument();
			// Operation elements are matched by their class attribute, and the Gone element must
			// not stop the load. The shadow's model is then looked up as SheetShadow.
			document.LoadXml("<Options><Operation class='Sheet.Width' Width='930' /><Operation class='Sheet.Shadow' Size='4' /><Operation class='Gone' /></Options>");

			state.Load(document);

			Assert.Equal(930, state.Get<Branorex.Business.Operations.Sheet.Width>().SheetWidth);
			var shadow = (Branorex.Business.Operations.Sheet.Shadow) controller.GetModel("SheetShadow").SelectedOperation;
			Assert.Equal(4f, shadow.GetShadowValue().Size);
			var copy = new DesignState(new ModelController());
			// Saving and loading into a fresh state must keep the width of 930.
			copy.Load(state.Save());
			Assert.Equal(930, copy.Get<Branorex.Business.Operations.Sheet.Width>().SheetWidth);
		}
	}
}

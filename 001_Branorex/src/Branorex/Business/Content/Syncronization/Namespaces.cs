// Namespace that SyncItemParams imports and that holds no type of its own.
namespace Branorex.Business.Content.Syncronization.Actions.Items.Visual
{
}

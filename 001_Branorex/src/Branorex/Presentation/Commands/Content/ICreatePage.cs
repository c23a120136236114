/*
 * Exposes a PageCreated event for page-creating command implementations.
 */
using System;

namespace Branorex.Presentation.Commands.Content
{
    internal interface ICreatePage
    {
        event EventHandler PageCreated;
    }
}

/*
 * Carries a single Guid, FlowId, set by the constructor.
 */
using System;

namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class DamageCaseMessage
{
    public Guid FlowId { get; set; }

    public DamageCaseMessage(Guid flowId)
    {
        FlowId = flowId;
    }
}

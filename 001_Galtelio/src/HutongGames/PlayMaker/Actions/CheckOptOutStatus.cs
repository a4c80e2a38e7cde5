/*
 * PlayMaker action that reads the shared analytics opt-out flag when its state is entered, sends
 * TrueEvent or FalseEvent to match, and finishes at once.
 */
using City.Analytics;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory(ActionCategory.Analytics)]
    public class CheckOptOutStatus : FsmStateAction
    {
        public FsmEvent TrueEvent;
        public FsmEvent FalseEvent;

        public override void OnEnter()
        {
            if (CityAnalyticsService.Instance.HasOptedOut)
            {
                Event(TrueEvent);
            }
            else
            {
                Event(FalseEvent);
            }
            
            Finish();
        }
    }
}

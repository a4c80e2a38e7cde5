/*
 * A PlayMaker state action. On entering its state it sends one custom analytics event named
 * timeSpend, carrying duration, state, product, page and segment from its FSM variables. It then
 * finishes at once so the state can move on.
 */
using City.Analytics;
using HutongGames.PlayMaker;
using UnityEngine;

[ActionCategory("Unity Analytics")]
public class CustomAnalyticsEvent : FsmStateAction
{
    public FsmString state;
    public FsmString product;
    public FsmString page;
    public FsmString segment;
    public FsmFloat time;
    
    public override void OnEnter()
    {
        AnalyticsEvent timeEvent = new AnalyticsEvent("timeSpend");
        timeEvent.SetParameter("duration", time.Value);
        timeEvent.SetParameter("state", state.Value);
        timeEvent.SetParameter("product", product.Value);
        timeEvent.SetParameter("page", page.Value);
        timeEvent.SetParameter("segment", segment.Value);
        CityAnalyticsService.Instance.SendCustomEvent(timeEvent);
        Finish();
    }
}

/*
 * Shows or hides demo hotspots and products using three PlayMaker global strings: segment, country
 * and target group. Init, run from Start, gathers every object tagged "Demo" and reads its FSM
 * variables to get a hotspot, a product, and a second product and hotspot pair with its own FSM.
 * DoFilter first hides every second pair, then checks each demo against the Google2u table and the
 * segment.
 */
using System.Collections.Generic;
using UnityEngine;
using Google2u;
using System;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;

public class FilterProducts : MonoBehaviour
{
    [Serializable]
    public class Demo
    {
        public string Id;
        public PlayMakerFSM DemoFsm;
        public GameObject Hotspot;
        public GameObject Produkt;
        public GameObject PBProdukt;
        public PlayMakerFSM PBProduktFSM;
        public GameObject PBHotspot;
        public string Segment;
    }

    public string SegmentName_PlaymakerGlobalName = "SegmentName";
    public string LandName_PlaymakerGlobalName = "Land";
    public string Zielgruppe_PlaymakerGlobalName = "Zielgruppe";

    public List<Demo> Demos;
    public GameObject ProductsDbGo;
    private IGoogle2uDB ProductsDb;

    public void Start()
    {
        Init();
    }

    public void DoFilter()
    {
        string SegmentName = FsmVariables.GlobalVariables.FindFsmString(SegmentName_PlaymakerGlobalName).Value;
        string Land = FsmVariables.GlobalVariables.FindFsmString(LandName_PlaymakerGlobalName).Value;
        string Zielgruppe = FsmVariables.GlobalVariables.FindFsmString(Zielgruppe_PlaymakerGlobalName).Value;

        // The segment value "leer" stops a segment mismatch from hiding the product, but the main
        // hotspot still needs an exact segment match.
        bool ignoreSegment = SegmentName.Equals("leer");

        bool SegmentOk;
        bool LandOk;
        bool ZielgruppeOk;

        bool Show;

        foreach (var Demo in Demos)
        {
            // All second pairs are hidden and their "Show" flags cleared up front, so the loop
            // below only has to switch them on.
            Demo.PBHotspot.SetActive(false);
            Demo.PBProdukt.SetActive(false);
            FsmBool pbShow = Demo.PBProduktFSM.FsmVariables.FindFsmBool("Show");
            if(pbShow != null)
            {
                pbShow.Value = false;
            }
        }

        foreach (var Demo in Demos)
        {
            Show = true;
            // The country and target group names act as table columns, and the demo Id acts as the
            // row. When TryGetValue returns false, that criterion does not hide the demo.
            if (GetDataByRowAndColumn.TryGetValue(ProductsDb, ProductsDbGo.name, Land, Demo.Id, out LandOk))
            {
                if (!LandOk)
                {
                    Show = false;
                }
            }
            if (GetDataByRowAndColumn.TryGetValue(ProductsDb, ProductsDbGo.name, Zielgruppe, Demo.Id, out ZielgruppeOk))
            {
                if (!ZielgruppeOk)
                {
                    Show = false;
                }
            }

            if (SegmentName.Equals(Demo.Segment))
            {
                SegmentOk = true;
            }
            else
            {
                SegmentOk = false;
                if (!ignoreSegment)
                    Show = false;


            }

            // Example: with segment "leer", a demo from another segment that passes both lookups
            // keeps Show true while SegmentOk is false. Its product shows, but its hotspot stays
            // hidden.
            Demo.Hotspot.SetActive(Show && SegmentOk);
            Demo.Produkt.SetActive(Show);

            if (Show)
            {
                Demo.PBHotspot.SetActive(Show);
                Demo.PBProdukt.SetActive(Show);

                FsmBool pbShow = Demo.PBProduktFSM.FsmVariables.FindFsmBool("Show");
                if (pbShow != null)
                {
                    pbShow.Value = Show;
                }
            }  
        }
    }

    void Init()
    {
        ProductsDb = ProductsDbGo.GetComponent<IGoogle2uDB>();

        Demos = new List<Demo>();
        Demo d;
        GameObject[] dGo = GameObject.FindGameObjectsWithTag("Demo");
        foreach (var item in dGo)
        {
            d = new Demo();
            d.DemoFsm = ActionHelpers.GetGameObjectFsm(item);
            d.Segment = d.DemoFsm.FsmVariables.GetFsmString("SegmentNameString").Value;
            d.Hotspot = d.DemoFsm.FsmVariables.GetFsmGameObject("HotspotGO").Value;
            d.Produkt = d.DemoFsm.FsmVariables.GetFsmGameObject("ProduktGO").Value;
            // Clamp(10, 0, length) yields the smaller of 10 and the name length, so Id is the
            // first ten characters of the name, or the whole name if it is shorter.
            d.Id = d.Produkt.name.Substring(0, Mathf.Clamp(10, 0,d.Produkt.name.Length));

            d.PBProdukt = d.DemoFsm.FsmVariables.GetFsmGameObject("ProduktePBGO").Value;
            d.PBProduktFSM = ActionHelpers.GetGameObjectFsm(d.PBProdukt);
            d.PBHotspot = d.PBProduktFSM.FsmVariables.GetFsmGameObject("HotspotGO").Value;

            Demos.Add(d);
        }
    }
}

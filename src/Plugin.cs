/*
 * Registers a BepInEx plugin that, on load, applies this assembly's Harmony patches, gives the
 * wolf, hare and golden pelt cards new pixel portraits, and adds two three-card Ascension starter
 * decks made of pelts. A nested Harmony prefix zeroes a run counter on the save data whenever a
 * new Ascension run starts.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BepInEx;
using InscryptionAPI;
using BepInEx.Logging;
using UnityEngine;
using HarmonyLib;
using DiskCardGame;
using InscryptionAPI.Helpers;
using InscryptionAPI.Card;
using InscryptionAPI.Ascension;

namespace MoreStuffsidk
{
    [BepInPlugin(GUID, Name, Version)]
	[BepInDependency(InscryptionAPIPlugin.PluginGUID)]
    public class Plugin : BaseUnityPlugin
    {
        public const string GUID = "lordarel.inscryption.ElteNo";
        public const string Name = "ElteNo";
        private const string Version = "1.1.0";

        internal static ManualLogSource Log;
        private static Harmony _harmony;
        private void Awake()
        {
            
            // Scans this assembly for HarmonyPatch classes, so FreeRestartPatch is applied here
            // under the plugin GUID as the Harmony ID.
            _harmony = Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), GUID);

            addWolfPeltArtwork();
            addHarePeltArtwork();
            addGoldPeltArtwork();

            // One wolf pelt plus two hare pelts; each card comes from CardLoader by its internal
            // name.
            StarterDeckInfo NewDeck = (StarterDeckInfo)ScriptableObject.CreateInstance(typeof(StarterDeckInfo));
            NewDeck.title = "Pelts";
            NewDeck.iconSprite = TextureHelper.GetImageAsSprite("Pelt_Deck_Icon.png", TextureHelper.SpriteType.StarterDeckIcon);

            NewDeck.cards = new List<CardInfo> { CardLoader.GetCardByName("PeltWolf"), CardLoader.GetCardByName("PeltHare"), CardLoader.GetCardByName("PeltHare") };
            // Both decks are registered under the same plugin GUID.
            StarterDeckManager.Add(GUID, NewDeck);


            // Same layout as the first deck, with the golden pelt taking the wolf pelt's slot.
            StarterDeckInfo NewDeckG = (StarterDeckInfo)ScriptableObject.CreateInstance(typeof(StarterDeckInfo));
            NewDeckG.title = "Gold_Pelts";
            NewDeckG.iconSprite = TextureHelper.GetImageAsSprite("Rare_Deck_Icon.png", TextureHelper.SpriteType.StarterDeckIcon);

            NewDeckG.cards = new List<CardInfo> { CardLoader.GetCardByName("PeltGolden"), CardLoader.GetCardByName("PeltHare"), CardLoader.GetCardByName("PeltHare") };
            StarterDeckManager.Add(GUID, NewDeckG);
           

        }

        /// <summary>
        /// Looks up the base-game card by name and sets its pixel portrait from the named image
        /// file.
        /// </summary>
        public void addHarePeltArtwork()
        {
            CardInfo card = CardManager.BaseGameCards.CardByName("PeltHare");
            card.SetPixelPortrait("harepelt.png");
        }

        public void addWolfPeltArtwork()
        {
            CardInfo card = CardManager.BaseGameCards.CardByName("PeltWolf");
            card.SetPixelPortrait("WolfPelt.png");
        }

        public void addGoldPeltArtwork()
        {
            CardInfo card = CardManager.BaseGameCards.CardByName("PeltGolden");
            card.SetPixelPortrait("GoldPelt.png");
        }

        [HarmonyPatch(typeof(AscensionSaveData))]
        [HarmonyPatch("NewRun")]
        internal static class FreeRestartPatch
        {
            /// <summary>
            /// Harmony runs this before AscensionSaveData.NewRun, binding __instance to the save
            /// object by parameter name.
            /// </summary>
            private static void Prefix(AscensionSaveData __instance)
            {
                __instance.numRunsSinceReachedFirstBoss = 0; //This hopefully makes Initiate always free
            }
        }
    }
}

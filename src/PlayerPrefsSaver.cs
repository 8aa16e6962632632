/*
 * Saves and restores the game's progress through a key-value preference store: the food and gem
 * counts, the minion total, the princess price, per-zone upgrade data, the cat level and
 * achievement progress. Save reads the live singletons (GameManager, Princess, CatLevels,
 * AchievementsManager) and writes each value under a fixed string key. Per-zone data goes into
 * parallel arrays, where index i in every array belongs to zone i. Load reads the same keys back
 * into the same objects, so Save, Load and SetDefaultSaves must agree on every key name and type.
 * SetDefaultSaves sets a flag that turns later Save calls in this instance into no-ops.
 */
using PreviewLabs;
using System.Collections.Generic;
using UnityEngine;
using PlayerPrefs = PreviewLabs.PlayerPrefs;

/// <summary>
/// A MonoBehaviour so it can live on a scene object; it keeps no game data itself and only moves
/// values between the singletons and the store.
/// </summary>
public class PlayerPrefsSaver : MonoBehaviour {

    /// <summary>
    /// Starts false, and only SetDefaultSaves sets it to true. Once true, Save writes nothing for
    /// the rest of this component's lifetime, because nothing resets it.
    /// </summary>
    private bool _defaultSavesActivated;

    /// <summary>
    /// Writes the full current state, then flushes. Every key written here is read back by Load
    /// under the identical string, so renaming a key on one side only makes Load read whatever that
    /// key holds instead.
    /// </summary>
    public void Save() {
        // After SetDefaultSaves has run, this check skips the whole body, including the Flush.
        if (!_defaultSavesActivated) {
            // Сохраняем еду и гемы
            PlayerPrefs.SetInt("GameManager.Instance.Food", GameManager.Instance.Food);
            PlayerPrefs.SetInt("GameManager.Instance.Gems", GameManager.Instance.Gems);
            // Сохраняем кол-во дружелюбников
            PlayerPrefs.SetInt("MinionsManager.Instance.TotalMinions", MinionsManager.Instance.TotalMinions());
            PlayerPrefs.SetFloat("Princess.Instance.currPrice", Princess.Instance.currPrice);
            // Сохраняем текущие данные зон
            List<int> _zonesUpgradesIndex = new List<int>();
            List<int> _zonesCurrPrice = new List<int>();
            List<int> _minionsInZone = new List<int>();
            List<int> _limitesIndex = new List<int>();
            List<bool> _isFindGemsMaximum = new List<bool>();
            List<int> _currGemsReward = new List<int>();
            List<float> _addWorkerCurrFoodPrice = new List<float>();
            List<float> _addWorkerCurrGemsPrice = new List<float>();
            List<int> _addWorkerUpgradesCount = new List<int>();
            List<int> _addWorkerCurrLevel = new List<int>();
            List<float> _incLimitCurrFoodPrice = new List<float>();
            List<float> _incLimitCurrGemsPrice = new List<float>();
            List<int> _incLimitUpgradesCount = new List<int>();
            List<int> _incLimitCurrLevel = new List<int>();
            List<float> _foodPriceCurrFoodPrice = new List<float>();
            List<float> _foodPriceCurrGemsPrice = new List<float>();
            List<int> _foodPriceUpgradesCount = new List<int>();
            List<int> _foodPriceCurrLevel = new List<int>();
            List<float> _findGemsCurrFoodPrice = new List<float>();
            List<float> _findGemsCurrGemsPrice = new List<float>();
            List<int> _findGemsUpgradesCount = new List<int>();
            List<int> _findGemsCurrLevel = new List<int>();
            List<float> _walkingSpeedCurrFoodPrice = new List<float>();
            List<float> _walkingSpeedCurrGemsPrice = new List<float>();
            List<int> _walkingSpeedUpgradesCount = new List<int>();
            List<int> _walkingSpeedCurrLevel = new List<int>();
            // With three zones, each list gets three entries: index 0 for zones[0], and so on. The
            // price blocks (addWorkerPrice, increaseHouseLimitPrice, foodPriceValue,
            // findGemsChancePrice, walkingSpeedPrice) are each split into four lists for food
            // price, gems price, upgrade count and current level.
            for (int i = 0; i < GameManager.Instance.zones.Count; i++) {
                _zonesUpgradesIndex.Add(GameManager.Instance.zones[i].upgradeIndex);
                _zonesCurrPrice.Add(GameManager.Instance.zones[i].currPrice);
                _minionsInZone.Add(GameManager.Instance.zones[i].minionsInZone);
                _limitesIndex.Add(GameManager.Instance.zones[i].limitesIndex);
                _isFindGemsMaximum.Add(GameManager.Instance.zones[i].isFindGemsMaximum);
                _currGemsReward.Add(GameManager.Instance.zones[i].currGemsReward);
                _addWorkerCurrFoodPrice.Add(GameManager.Instance.zones[i].addWorkerPrice.food);
                _addWorkerCurrGemsPrice.Add(GameManager.Instance.zones[i].addWorkerPrice.gems);
                _addWorkerUpgradesCount.Add(GameManager.Instance.zones[i].addWorkerPrice.upgradesCount);
                _addWorkerCurrLevel.Add(GameManager.Instance.zones[i].addWorkerPrice.currLevel);
                _incLimitCurrFoodPrice.Add(GameManager.Instance.zones[i].increaseHouseLimitPrice.food);
                _incLimitCurrGemsPrice.Add(GameManager.Instance.zones[i].increaseHouseLimitPrice.gems);
                _incLimitUpgradesCount.Add(GameManager.Instance.zones[i].increaseHouseLimitPrice.upgradesCount);
                _incLimitCurrLevel.Add(GameManager.Instance.zones[i].increaseHouseLimitPrice.currLevel);
                _foodPriceCurrFoodPrice.Add(GameManager.Instance.zones[i].foodPriceValue.food);
                _foodPriceCurrGemsPrice.Add(GameManager.Instance.zones[i].foodPriceValue.gems);
                _foodPriceUpgradesCount.Add(GameManager.Instance.zones[i].foodPriceValue.upgradesCount);
                _foodPriceCurrLevel.Add(GameManager.Instance.zones[i].foodPriceValue.currLevel);
                _findGemsCurrFoodPrice.Add(GameManager.Instance.zones[i].findGemsChancePrice.food);
                _findGemsCurrGemsPrice.Add(GameManager.Instance.zones[i].findGemsChancePrice.gems);
                _findGemsUpgradesCount.Add(GameManager.Instance.zones[i].findGemsChancePrice.upgradesCount);
                _findGemsCurrLevel.Add(GameManager.Instance.zones[i].findGemsChancePrice.currLevel);
                _walkingSpeedCurrFoodPrice.Add(GameManager.Instance.zones[i].walkingSpeedPrice.food);
                _walkingSpeedCurrGemsPrice.Add(GameManager.Instance.zones[i].walkingSpeedPrice.gems);
                _walkingSpeedUpgradesCount.Add(GameManager.Instance.zones[i].walkingSpeedPrice.upgradesCount);
                _walkingSpeedCurrLevel.Add(GameManager.Instance.zones[i].walkingSpeedPrice.currLevel);
            }
            // Each list becomes an array stored under its own key through PlayerPrefsX. The int,
            // float or bool setter used here must match the getter Load uses for the same key.
            PlayerPrefsX.SetIntArray("zonesUpgradesIndex", _zonesUpgradesIndex.ToArray());
            PlayerPrefsX.SetIntArray("zonesCurrPrice", _zonesCurrPrice.ToArray());
            PlayerPrefsX.SetIntArray("minionsInZone", _minionsInZone.ToArray());
            PlayerPrefsX.SetIntArray("limitesIndex", _limitesIndex.ToArray());
            // This is the only per-zone field stored as a bool array; Load reads it with
            // GetBoolArray.
            PlayerPrefsX.SetBoolArray("isFindGemsMaximum", _isFindGemsMaximum.ToArray());
            PlayerPrefsX.SetIntArray("currGemsReward", _currGemsReward.ToArray());
            PlayerPrefsX.SetFloatArray("addWorkerCurrFoodPrice", _addWorkerCurrFoodPrice.ToArray());
            PlayerPrefsX.SetFloatArray("addWorkerCurrGemsPrice", _addWorkerCurrGemsPrice.ToArray());
            PlayerPrefsX.SetIntArray("addWorkerUpgradesCount", _addWorkerUpgradesCount.ToArray());
            PlayerPrefsX.SetIntArray("addWorkerCurrLevel", _addWorkerCurrLevel.ToArray());
            PlayerPrefsX.SetFloatArray("incLimitCurrFoodPrice", _incLimitCurrFoodPrice.ToArray());
            PlayerPrefsX.SetFloatArray("incLimitCurrGemsPrice", _incLimitCurrGemsPrice.ToArray());
            PlayerPrefsX.SetIntArray("incLimitUpgradesCount", _incLimitUpgradesCount.ToArray());
            PlayerPrefsX.SetIntArray("incLimitCurrLevel", _incLimitCurrLevel.ToArray());
            PlayerPrefsX.SetFloatArray("foodPriceCurrFoodPrice", _foodPriceCurrFoodPrice.ToArray());
            PlayerPrefsX.SetFloatArray("foodPriceCurrGemsPrice", _foodPriceCurrGemsPrice.ToArray());
            PlayerPrefsX.SetIntArray("foodPriceUpgradesCount", _foodPriceUpgradesCount.ToArray());
            PlayerPrefsX.SetIntArray("foodPriceCurrLevel", _foodPriceCurrLevel.ToArray());
            PlayerPrefsX.SetFloatArray("findGemsCurrFoodPrice", _findGemsCurrFoodPrice.ToArray());
            PlayerPrefsX.SetFloatArray("findGemsCurrGemsPrice", _findGemsCurrGemsPrice.ToArray());
            PlayerPrefsX.SetIntArray("findGemsUpgradesCount", _findGemsUpgradesCount.ToArray());
            PlayerPrefsX.SetIntArray("findGemsCurrLevel", _findGemsCurrLevel.ToArray());
            PlayerPrefsX.SetFloatArray("walkingSpeedCurrFoodPrice", _walkingSpeedCurrFoodPrice.ToArray());
            PlayerPrefsX.SetFloatArray("walkingSpeedCurrGemsPrice", _walkingSpeedCurrGemsPrice.ToArray());
            PlayerPrefsX.SetIntArray("walkingSpeedUpgradesCount", _walkingSpeedUpgradesCount.ToArray());
            PlayerPrefsX.SetIntArray("walkingSpeedCurrLevel", _walkingSpeedCurrLevel.ToArray());
            // Stored as a single int; SetDefaultSaves writes 1 under this key as the starting
            // level.
            PlayerPrefs.SetInt("CatLevels.Instance.catLevel", CatLevels.Instance.catLevel);
            // Сохраняем ачивки 
            PlayerPrefs.SetInt("unlockHouseCurrLevel", AchievementsManager.Instance.achievements[0].currLevel);
            PlayerPrefs.SetInt("unlockHouseCurrValue", AchievementsManager.Instance.achievements[0].currValue);
            PlayerPrefs.SetInt("foodMagnatCurrLevel", AchievementsManager.Instance.achievements[1].currLevel);
            PlayerPrefs.SetInt("foodMagnatCurrValue", AchievementsManager.Instance.achievements[1].currValue);
            // The key contains "House" even though it belongs to the gems achievement; Load reads
            // this exact spelling.
            PlayerPrefs.SetInt("gemsMagnatHouseCurrLevel", AchievementsManager.Instance.achievements[2].currLevel);
            PlayerPrefs.SetInt("gemsMagnatCurrValue", AchievementsManager.Instance.achievements[2].currValue);
            PlayerPrefs.SetInt("bornMinionsHouseCurrLevel", AchievementsManager.Instance.achievements[3].currLevel);
            PlayerPrefs.SetInt("bornMinionsCurrValue", AchievementsManager.Instance.achievements[3].currValue);
            PlayerPrefs.SetInt("tapOnHouseCurrLevel", AchievementsManager.Instance.achievements[4].currLevel);
            PlayerPrefs.SetInt("tapOnHouseCurrValue", AchievementsManager.Instance.achievements[4].currValue);
            // Copies the unlock flags element by element so the stored array has the same length
            // as AchievementsManager.unlockedAchievements at the time of saving.
            List<bool> _unlockedAchievements = new List<bool>();
            for (int i = 0; i < AchievementsManager.Instance.unlockedAchievements.Length; i++) {
                _unlockedAchievements.Add(AchievementsManager.Instance.unlockedAchievements[i]);
            }
            PlayerPrefsX.SetBoolArray("unlockedAchievements", _unlockedAchievements.ToArray());
            // Same copy for the finished flags; its length follows achievementsFinished,
            // independent of the unlock array.
            List<bool> _achievementsFinished = new List<bool>();
            for (int i = 0; i < AchievementsManager.Instance.achievementsFinished.Length; i++) {
                _achievementsFinished.Add(AchievementsManager.Instance.achievementsFinished[i]);
            }
            PlayerPrefsX.SetBoolArray("achievementsFinished", _achievementsFinished.ToArray());
            // Runs once, after every key above has been set, so the values set in this call are
            // committed together.
            PlayerPrefs.Flush();
        }
    }

    /// <summary>
    /// With fromScratch true, only the starting food and gems are applied and no key is read, so
    /// every other object keeps its current values. Otherwise each value saved by Save is read back
    /// into the object it came from.
    /// </summary>
    public void Load(bool fromScratch) {
        // Если это первый запуск после установки
        if (fromScratch) {
            // Ставим еду и гемы
            GameManager.Instance.SetStartFoodAndGems();
        } else {
            // Загружаем еду и гемы
            GameManager.Instance.Food = PlayerPrefs.GetInt("GameManager.Instance.Food");
            GameManager.Instance.Gems = PlayerPrefs.GetInt("GameManager.Instance.Gems");
            // Загружаем кол-во дружелюбников
            Princess.Instance.LoadMinions(PlayerPrefs.GetInt("MinionsManager.Instance.TotalMinions"));
            // Read as a float, matching the SetFloat call in Save.
            Princess.Instance.currPrice = PlayerPrefs.GetFloat("Princess.Instance.currPrice");
            // Загружаем текущие данные зон
            int[] _zonesUpgradesIndex = PlayerPrefsX.GetIntArray("zonesUpgradesIndex");
            int[] _zonesCurrPrice = PlayerPrefsX.GetIntArray("zonesCurrPrice");
            int[] _minionsInZone = PlayerPrefsX.GetIntArray("minionsInZone");
            int[] _limitesIndex = PlayerPrefsX.GetIntArray("limitesIndex");
            bool[] _isFindGemsMaximum = PlayerPrefsX.GetBoolArray("isFindGemsMaximum");
            int[] _currGemsReward = PlayerPrefsX.GetIntArray("currGemsReward");
            float[] _addWorkerCurrFoodPrice = PlayerPrefsX.GetFloatArray("addWorkerCurrFoodPrice");
            float[] _addWorkerCurrGemsPrice = PlayerPrefsX.GetFloatArray("addWorkerCurrGemsPrice");
            int[] _addWorkerUpgradesCount = PlayerPrefsX.GetIntArray("addWorkerUpgradesCount");
            int[] _addWorkerCurrLevel = PlayerPrefsX.GetIntArray("addWorkerCurrLevel");
            float[] _incLimitCurrFoodPrice = PlayerPrefsX.GetFloatArray("incLimitCurrFoodPrice");
            float[] _incLimitCurrGemsPrice = PlayerPrefsX.GetFloatArray("incLimitCurrGemsPrice");
            int[] _incLimitUpgradesCount = PlayerPrefsX.GetIntArray("incLimitUpgradesCount");
            int[] _incLimitCurrLevel = PlayerPrefsX.GetIntArray("incLimitCurrLevel");
            float[] _foodPriceCurrFoodPrice = PlayerPrefsX.GetFloatArray("foodPriceCurrFoodPrice");
            float[] _foodPriceCurrGemsPrice = PlayerPrefsX.GetFloatArray("foodPriceCurrGemsPrice");
            int[] _foodPriceUpgradesCount = PlayerPrefsX.GetIntArray("foodPriceUpgradesCount");
            int[] _foodPriceCurrLevel = PlayerPrefsX.GetIntArray("foodPriceCurrLevel");
            float[] _findGemsCurrFoodPrice = PlayerPrefsX.GetFloatArray("findGemsCurrFoodPrice");
            float[] _findGemsCurrGemsPrice = PlayerPrefsX.GetFloatArray("findGemsCurrGemsPrice");
            int[] _findGemsUpgradesCount = PlayerPrefsX.GetIntArray("findGemsUpgradesCount");
            int[] _findGemsCurrLevel = PlayerPrefsX.GetIntArray("findGemsCurrLevel");
            float[] _walkingSpeedCurrFoodPrice = PlayerPrefsX.GetFloatArray("walkingSpeedCurrFoodPrice");
            float[] _walkingSpeedCurrGemsPrice = PlayerPrefsX.GetFloatArray("walkingSpeedCurrGemsPrice");
            int[] _walkingSpeedUpgradesCount = PlayerPrefsX.GetIntArray("walkingSpeedUpgradesCount");
            int[] _walkingSpeedCurrLevel = PlayerPrefsX.GetIntArray("walkingSpeedCurrLevel");
            // The loop stops at whichever is shorter, the current zones list or the saved
            // zonesUpgradesIndex array. Example: 3 saved entries and 5 zones restores zones 0 to 2
            // and leaves zones 3 and 4 as they were. The other arrays are indexed with the same i,
            // so each must hold at least as many entries as zonesUpgradesIndex, which holds when
            // all of them were written by one Save call.
            for (int i = 0; i < GameManager.Instance.zones.Count && i < _zonesUpgradesIndex.Length; i++) {
                GameManager.Instance.zones[i].upgradeIndex = _zonesUpgradesIndex[i];
                GameManager.Instance.zones[i].currPrice = _zonesCurrPrice[i];
                GameManager.Instance.zones[i].minionsInZone = _minionsInZone[i];
                GameManager.Instance.zones[i].limitesIndex = _limitesIndex[i];
                GameManager.Instance.zones[i].isFindGemsMaximum = _isFindGemsMaximum[i];
                GameManager.Instance.zones[i].currGemsReward = _currGemsReward[i];
                // Each price block gets back the four fields Save split out: food price, gems
                // price, upgrade count and current level, in that order.
                GameManager.Instance.zones[i].addWorkerPrice.food = _addWorkerCurrFoodPrice[i];
                GameManager.Instance.zones[i].addWorkerPrice.gems = _addWorkerCurrGemsPrice[i];
                GameManager.Instance.zones[i].addWorkerPrice.upgradesCount = _addWorkerUpgradesCount[i];
                GameManager.Instance.zones[i].addWorkerPrice.currLevel = _addWorkerCurrLevel[i];
                GameManager.Instance.zones[i].increaseHouseLimitPrice.food = _incLimitCurrFoodPrice[i];
                GameManager.Instance.zones[i].increaseHouseLimitPrice.gems = _incLimitCurrGemsPrice[i];
                GameManager.Instance.zones[i].increaseHouseLimitPrice.upgradesCount = _incLimitUpgradesCount[i];
                GameManager.Instance.zones[i].increaseHouseLimitPrice.currLevel = _incLimitCurrLevel[i];
                GameManager.Instance.zones[i].foodPriceValue.food = _foodPriceCurrFoodPrice[i];
                GameManager.Instance.zones[i].foodPriceValue.gems = _foodPriceCurrGemsPrice[i];
                GameManager.Instance.zones[i].foodPriceValue.upgradesCount = _foodPriceUpgradesCount[i];
                GameManager.Instance.zones[i].foodPriceValue.currLevel = _foodPriceCurrLevel[i];
                GameManager.Instance.zones[i].findGemsChancePrice.food = _findGemsCurrFoodPrice[i];
                GameManager.Instance.zones[i].findGemsChancePrice.gems = _findGemsCurrGemsPrice[i];
                GameManager.Instance.zones[i].findGemsChancePrice.upgradesCount = _findGemsUpgradesCount[i];
                GameManager.Instance.zones[i].findGemsChancePrice.currLevel = _findGemsCurrLevel[i];
                GameManager.Instance.zones[i].walkingSpeedPrice.food = _walkingSpeedCurrFoodPrice[i];
                GameManager.Instance.zones[i].walkingSpeedPrice.gems = _walkingSpeedCurrGemsPrice[i];
                GameManager.Instance.zones[i].walkingSpeedPrice.upgradesCount = _walkingSpeedUpgradesCount[i];
                GameManager.Instance.zones[i].walkingSpeedPrice.currLevel = _walkingSpeedCurrLevel[i];
            }
            // Restored after the zones; it does not depend on them.
            CatLevels.Instance.catLevel = PlayerPrefs.GetInt("CatLevels.Instance.catLevel");
            // Загружаем ачивки 
            AchievementsManager.Instance.achievements[0].currLevel = PlayerPrefs.GetInt("unlockHouseCurrLevel");
            AchievementsManager.Instance.achievements[0].currValue = PlayerPrefs.GetInt("unlockHouseCurrValue");
            AchievementsManager.Instance.achievements[1].currLevel = PlayerPrefs.GetInt("foodMagnatCurrLevel");
            AchievementsManager.Instance.achievements[1].currValue = PlayerPrefs.GetInt("foodMagnatCurrValue");
            AchievementsManager.Instance.achievements[2].currLevel = PlayerPrefs.GetInt("gemsMagnatHouseCurrLevel");
            AchievementsManager.Instance.achievements[2].currValue = PlayerPrefs.GetInt("gemsMagnatCurrValue");
            AchievementsManager.Instance.achievements[3].currLevel = PlayerPrefs.GetInt("bornMinionsHouseCurrLevel");
            AchievementsManager.Instance.achievements[3].currValue = PlayerPrefs.GetInt("bornMinionsCurrValue");
            AchievementsManager.Instance.achievements[4].currLevel = PlayerPrefs.GetInt("tapOnHouseCurrLevel");
            AchievementsManager.Instance.achievements[4].currValue = PlayerPrefs.GetInt("tapOnHouseCurrValue");
            // The copy runs up to the shorter of the live array and the stored one. If 10 flags
            // are stored and the live array has 8, the last 2 stored flags are ignored; if the
            // live array is longer, its extra entries keep their current values.
            bool[] _unlockedAchievements = PlayerPrefsX.GetBoolArray("unlockedAchievements");
            for (int i = 0; i < AchievementsManager.Instance.unlockedAchievements.Length && i < _unlockedAchievements.Length; i++) {
                AchievementsManager.Instance.unlockedAchievements[i] = _unlockedAchievements[i];
            }
            // Same bounded copy for the finished flags, with its own length check.
            bool[] _achievementsFinished = PlayerPrefsX.GetBoolArray("achievementsFinished");
            for (int i = 0; i < AchievementsManager.Instance.achievementsFinished.Length && i < _achievementsFinished.Length; i++) {
                AchievementsManager.Instance.achievementsFinished[i] = _achievementsFinished[i];
            }
        }
    }

    /// <summary>
    /// ExecuteInEditMode is a class-level attribute in Unity; placed on this method it does not
    /// make the method run in the editor.
    /// </summary>
    [ExecuteInEditMode]
    public void SetDefaultSaves() {
        // Set before anything is written, so a Save triggered while this method runs is already
        // skipped.
        _defaultSavesActivated = true;
        // Сохраняем еду и гемы
        PlayerPrefs.SetInt("GameManager.Instance.Food", GameManager.Instance.startFood);
        PlayerPrefs.SetInt("GameManager.Instance.Gems", GameManager.Instance.startGems);
        // Сохраняем кол-во дружелюбников
        PlayerPrefs.SetInt("MinionsManager.Instance.TotalMinions", 0);
        // Uses Princess.startPrice as the starting value for the key Load reads into currPrice.
        PlayerPrefs.SetFloat("Princess.Instance.currPrice", Princess.Instance.startPrice);
        // Сохраняем текущие данные зон
        List<int> _zonesUpgradesIndex = new List<int>();
        List<int> _zonesCurrPrice = new List<int>();
        List<int> _minionsInZone = new List<int>();
        List<int> _limitesIndex = new List<int>();
        List<bool> _isFindGemsMaximum = new List<bool>();
        List<int> _currGemsReward = new List<int>();
        List<float> _addWorkerCurrFoodPrice = new List<float>();
        List<float> _addWorkerCurrGemsPrice = new List<float>();
        List<int> _addWorkerUpgradesCount = new List<int>();
        List<int> _addWorkerCurrLevel = new List<int>();
        List<float> _incLimitCurrFoodPrice = new List<float>();
        List<float> _incLimitCurrGemsPrice = new List<float>();
        List<int> _incLimitUpgradesCount = new List<int>();
        List<int> _incLimitCurrLevel = new List<int>();
        List<float> _foodPriceCurrFoodPrice = new List<float>();
        List<float> _foodPriceCurrGemsPrice = new List<float>();
        List<int> _foodPriceUpgradesCount = new List<int>();
        List<int> _foodPriceCurrLevel = new List<int>();
        List<float> _findGemsCurrFoodPrice = new List<float>();
        List<float> _findGemsCurrGemsPrice = new List<float>();
        List<int> _findGemsUpgradesCount = new List<int>();
        List<int> _findGemsCurrLevel = new List<int>();
        List<float> _walkingSpeedCurrFoodPrice = new List<float>();
        List<float> _walkingSpeedCurrGemsPrice = new List<float>();
        List<int> _walkingSpeedUpgradesCount = new List<int>();
        List<int> _walkingSpeedCurrLevel = new List<int>();
        // Per zone the defaults are upgrade index 0, no minions, limit index 0, gem maximum false
        // and gem reward 1. Every price block starts at its startFoodPrice and startGemsPrice with
        // level 1. Upgrade counts start at 0, except foodPriceValue, whose count starts at 1.
        for (int i = 0; i < GameManager.Instance.zones.Count; i++) {
            _zonesUpgradesIndex.Add(0);
            _minionsInZone.Add(0);
            _limitesIndex.Add(0);
            _isFindGemsMaximum.Add(false);
            _currGemsReward.Add(1);
            _addWorkerCurrFoodPrice.Add(GameManager.Instance.zones[i].addWorkerPrice.startFoodPrice);
            _addWorkerCurrGemsPrice.Add(GameManager.Instance.zones[i].addWorkerPrice.startGemsPrice);
            _addWorkerUpgradesCount.Add(0);
            _addWorkerCurrLevel.Add(1);
            _incLimitCurrFoodPrice.Add(GameManager.Instance.zones[i].increaseHouseLimitPrice.startFoodPrice);
            _incLimitCurrGemsPrice.Add(GameManager.Instance.zones[i].increaseHouseLimitPrice.startGemsPrice);
            _incLimitUpgradesCount.Add(0);
            _incLimitCurrLevel.Add(1);
            _foodPriceCurrFoodPrice.Add(GameManager.Instance.zones[i].foodPriceValue.startFoodPrice);
            _foodPriceCurrGemsPrice.Add(GameManager.Instance.zones[i].foodPriceValue.startGemsPrice);
            _foodPriceUpgradesCount.Add(1);
            _foodPriceCurrLevel.Add(1);
            _findGemsCurrFoodPrice.Add(GameManager.Instance.zones[i].findGemsChancePrice.startFoodPrice);
            _findGemsCurrGemsPrice.Add(GameManager.Instance.zones[i].findGemsChancePrice.startGemsPrice);
            _findGemsUpgradesCount.Add(0);
            _findGemsCurrLevel.Add(1);
            _walkingSpeedCurrFoodPrice.Add(GameManager.Instance.zones[i].walkingSpeedPrice.startFoodPrice);
            _walkingSpeedCurrGemsPrice.Add(GameManager.Instance.zones[i].walkingSpeedPrice.startGemsPrice);
            _walkingSpeedUpgradesCount.Add(0);
            _walkingSpeedCurrLevel.Add(1);
        }
        // Cat level starts at 1, while all achievement levels and values below start at 0.
        PlayerPrefs.SetInt("CatLevels.Instance.catLevel", 1);
        // Сохраняем ачивки 
        PlayerPrefs.SetInt("unlockHouseCurrLevel", 0);
        PlayerPrefs.SetInt("unlockHouseCurrValue", 0);
        PlayerPrefs.SetInt("foodMagnatCurrLevel", 0);
        PlayerPrefs.SetInt("foodMagnatCurrValue", 0);
        PlayerPrefs.SetInt("gemsMagnatHouseCurrLevel", 0);
        PlayerPrefs.SetInt("gemsMagnatCurrValue", 0);
        PlayerPrefs.SetInt("bornMinionsHouseCurrLevel", 0);
        PlayerPrefs.SetInt("bornMinionsCurrValue", 0);
        PlayerPrefs.SetInt("tapOnHouseCurrLevel", 0);
        PlayerPrefs.SetInt("tapOnHouseCurrValue", 0);
        List<bool> _unlockedAchievements = new List<bool>();
        // Ten false entries. Load copies only up to the shorter of this array and the live one, so
        // a live array of a different length is still handled by the bounded loop.
        for (int i = 0; i < 10; i++) {
            _unlockedAchievements.Add(false);
        }
        PlayerPrefsX.SetBoolArray("unlockedAchievements", _unlockedAchievements.ToArray());
        List<bool> _achievementsFinished = new List<bool>();
        // Same fixed count of ten for the finished flags.
        for (int i = 0; i < 10; i++) {
            _achievementsFinished.Add(false);
        }
        PlayerPrefsX.SetBoolArray("achievementsFinished", _achievementsFinished.ToArray());
        // Clears every key in the PreviewLabs store, including the values this method has just
        // set.
        PlayerPrefs.DeleteAll();
    }

    /// <summary>
    /// Clears every key in the PreviewLabs store without touching _defaultSavesActivated, so Save
    /// keeps working afterwards. A following Load(false) then reads keys that no longer exist.
    /// </summary>
    public void DeleteAllPlayerPrefs() {
        PlayerPrefs.DeleteAll();
    }

}

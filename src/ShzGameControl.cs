using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds bet record, win score and LittleMary count for this mini-game. No server events are
/// attached.
/// </summary>
public class ShzGameControl : ControlsBase<ShzGameControl> {
    private ShzGameModel m_ShzGameInfos;

    private bool m_isInit;

    private void Start() {
    }

    private void Update() {
    }

    public void Init() {
        // The model is created once. Getters and setters need Init first.
        if (!this.m_isInit) {
            this.m_isInit = true;
            this.m_ShzGameInfos = new ShzGameModel();
        }
    }

    public void InitEventListener() {
    }

    public void RemoveEventListener() {
    }

    public List<int> getBetRecord() {
        return this.m_ShzGameInfos.BetRecord;
    }

    /// <summary>
    /// Stores the caller's list itself, not a copy.
    /// </summary>
    public void setBetRecord(List<int> list) {
        this.m_ShzGameInfos.BetRecord = list;
    }

    public int getWinScore() {
        return this.m_ShzGameInfos.WinScore;
    }

    public void setWinScore(int num) {
        this.m_ShzGameInfos.WinScore = num;
    }

    public int getLittleMaryCount() {
        return this.m_ShzGameInfos.LittleMaryCount;
    }

    public void setLittleMaryCount(int num) {
        this.m_ShzGameInfos.LittleMaryCount = num;
    }
}

/*
 * Enums for the attack type and the melee attack and defense mode.
 */
using UnityEngine;
using UnityEngine.UI;
using Invector.EventSystems;

public enum AttackType { Unarmed, MeleeWeapon }
public enum MeleeType { OnlyDefense, OnlyAttack, AttackAndDefense }

/*
 * Gives an argument-free UnityEvent a concrete, serializable type.
 */
using UnityEngine.Events;

[System.Serializable]
public class PersistantEvent : UnityEvent {}

/*
 * Lists three movement modes: both X and Y, only X, or only Y.
 */
using UnityEngine;

public enum HareketModu { XveY, SadeceX, SadeceY }

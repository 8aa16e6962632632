/*
 * An empty component that the scene attaches and stores in AmazonManager's rescinManager field.
 */
using UnityEngine;

public class RescinManager : MonoBehaviour
{
}

// Stand-in for the trajectory asset's TrajectoryPredictor: the fields GameManager sets, and
// Predict3D stepping the path from the start point until it falls below its start or reaches
// iterationLimit, keeping the points that the asset would draw.
using System.Collections.Generic;
using UnityEngine;

public class TrajectoryPredictor : MonoBehaviour
{
    public bool drawDebugOnPrediction;
    public float accuracy = 0.98f;
    public float lineRendererThickness;
    public int iterationLimit = 150;
    public Color debugLineColor;
    public float debugLineDuration;
    public List<Vector3> predictionPoints = new List<Vector3>();

    public void Predict3D(Vector3 startPos, Vector3 velocity, Vector3 gravity, float linearDrag = 0)
    {
        // One step of 1 - accuracy seconds: 0.01 s at an accuracy of 0.99.
        float passo = 1 - accuracy;
        Vector3 ponto = startPos;
        predictionPoints.Clear();
        predictionPoints.Add(ponto);
        for (int i = 0; i < iterationLimit && ponto.y >= startPos.y; i++)
        {
            velocity = (velocity + gravity * passo) * (1 - linearDrag * passo);
            ponto += velocity * passo;
            predictionPoints.Add(ponto);
        }
    }

    public override string ToString() => predictionPoints.Count + " points from " + predictionPoints[0] + " to " + predictionPoints[predictionPoints.Count - 1];
}

// The scene's part: 12 s at 10 frames a second.
using System;
using UnityEngine;
using UnityEngine.UI;

// Reads the level type and mission count from the two command-line arguments, drives the objective
// controller frame by frame and prints its objective text and panel alpha once per simulated
// second.
Constants.currentLevelType = Enum.Parse<Constants.LevelType>(args[0]);
Variables.currentMissionCount = int.Parse(args[1]);
var controller = new MissionObjectiveController { mission_objective_text = new Text() };
controller.components.Add(new CanvasGroup());
for (int frame = 1; frame <= 120; frame++)
{
    controller.Frame(0.1f);
    if (frame % 10 == 0)
    {
        // Integer division gives whole seconds: frame 50 prints as "5 s", after fifty steps of 0.1
        // s.
        Console.WriteLine($"{frame / 10} s: {controller.mission_objective_text.text}, alpha {controller.GetComponent<CanvasGroup>().alpha:0.00}");
    }
}

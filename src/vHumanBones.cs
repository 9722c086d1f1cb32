/// <summary>
/// Names the humanoid bones covering the arms, shoulders, legs, chest, and head.
/// </summary>
public enum vHumanBones
{
    
    RightHand,
    RightLowerArm, 
    RightUpperArm, 
    RightShoulder,

    LeftHand, 
    LeftLowerArm, 
    LetfUpperArm, 
    LeftShoulder,

    RightFoot, 
    RightLowerLeg, 
    RightUpperLeg,

    LeftFoot, 
    LeftLowerLeg, 
    LeftUpperLeg,

    Chest, 
    Head
}

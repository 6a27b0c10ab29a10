waitfor FadeIn
fork SendCharacter
waitfor ReceiveCharacter
fork GenerateCharacters
[start]
fork RandomizeTargets
pause 0.1
waitfor SyncTargets
waitfor PointCameraAtBall
waitfor SlideCameraToPlayer
if StartAsHisTurn
then goto histurn
else noop
[myturn]
fork SetMyTurn
fork ResetBall
fork ResetCamera
waitfor MySwing
waitfor MyBallStopped
waitfor ShowDistance
fork CleanTargets
fork AddMyPoints
if GameOver
then goto over
else noop
if PracticeMode
then goto myturn
else noop
[histurn]
fork SetHisTurn
fork ResetBall
fork ResetCamera
if IsNetworkGame
then goto peerball
else noop
waitfor HisSwing
waitfor BallStopped
goto hispoints
[peerball]
waitfor ReceiveBallPos
[hispoints]
waitfor ShowDistance
fork CleanTargets
fork AddHisPoints
if GameOver
then goto over
else goto myturn
[over]
fork ShowGameOverInstructions
waitfor EscPressed
if WasNotReset
then fork GoToMainMenu
else goto start
end

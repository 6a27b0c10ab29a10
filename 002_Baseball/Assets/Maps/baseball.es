fork SendCharacter
waitfor ReceiveCharacter
fork LoadCharacters
fork SetNames
waitfor FadeIn
waitfor SlideCamera

[start]
if StartAsHisTurn
then goto hisbat
else noop

[mybat]
fork MySetPositions
fork SetCameraAtBatter
[mypitch]
waitfor ResetBall
fork PitchStart
if PracticeMode
then goto aipitch
else noop
waitfor HisPitch
goto myswing
[aipitch]
waitfor AIPitch
[myswing]
waitfor MySwing
waitfor BallStopped
fork CalculateResult
fork PlayResultSound
waitfor ShowResult
waitfor AdvanceRunners
if ThreeOuts
then goto mydone
else goto mypitch
[mydone]
fork ClearBases
fork ResetOuts
if StartAsHisTurn
then goto inningdone
else noop

[hisbat]
fork HisSetPositions
fork SetCameraAtPitcher
[hispitch]
waitfor ResetBall
fork PitchStart
waitfor MyPitch
if IsNetworkGame
then goto hisnet
else noop
if PracticeMode
then goto aiswing
else noop
waitfor HisSwing
goto hisstopped
[aiswing]
waitfor AISwing
[hisstopped]
waitfor BallStopped
fork CalculateResult
goto hisresult
[hisnet]
waitfor ReceiveBallPos
waitfor ReceiveResult
[hisresult]
fork PlayResultSound
waitfor ShowResult
waitfor AdvanceRunners
if ThreeOuts
then goto hisdone
else goto hispitch
[hisdone]
fork ClearBases
fork ResetOuts
if StartAsHisTurn
then goto mybat
else noop

[inningdone]
if GameOver
then goto over
else goto start

[over]
fork ShowGameOverInstructions
waitfor EscPressed
if WasNotReset
then noop
else goto start
waitfor FadeOut
fork GoToMainMenu
end

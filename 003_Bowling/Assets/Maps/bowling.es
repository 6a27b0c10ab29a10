// intro: the camera turns round the alley, then slides to the player
waitfor RotateCam
waitfor SlideCam
fork SetCamPos
fork DeleteExtras
// options: the host's bumper setting wins in a networked game
if StartAsHisTurn
then goto client
else fork SyncOptions
goto synced
[client]
waitfor ReceiveOptions
[synced]
fork SetBumpers
fork SendName
waitfor ReceiveName
fork SetNames
[start]
pause 1
if StartAsHisTurn
then goto histurn
else noop
// my frame
[turn]
fork SetMyTurn
[mythrow]
waitfor MyBowlMotionStart
fork GetBall
waitfor MyBowlMotionEnd
fork MyShootBall
waitfor BowlDone
fork CleanUpPins
fork AddMyScore
if AllPinsGone
then noop
else goto mycount
waitfor ShowStrikeOrSpare
[mycount]
if MyFrameIsOver
then fork ResetPins
else goto mythrow
if IHasExtraShots
then goto mythrow
else noop
if GameOver
then goto over
else noop
if PracticeMode
then goto turn
else noop
// the other player's frame: controller 1 (or the shared one), or the peer's throws
[histurn]
fork SetHisTurn
[histhrow]
if IsNetworkGame
then goto netthrow
else noop
waitfor HisBowlMotionStart
fork GetBall
waitfor HisBowlMotionEnd
fork HisShootBall
waitfor BowlDone
fork CleanUpPins
goto hisscore
[netthrow]
waitfor ReceiveStart
fork GetBall
waitfor ReceiveShoot
waitfor BowlDone
waitfor ReceiveStandingPins
[hisscore]
fork AddHisScore
if AllPinsGone
then noop
else goto hiscount
waitfor ShowStrikeOrSpare
[hiscount]
if HisFrameIsOver
then fork ResetPins
else goto histhrow
if HeHasExtraShots
then goto histhrow
else noop
if GameOver
then goto over
else goto turn
// game over: Enter or the left button plays again, Esc or the right button leaves
[over]
if WasPerfectGame
then noop
else goto instructions
waitfor ShowPerfectGame
[instructions]
fork ShowGameOverInstructions
waitfor EscPressed
if WasNotReset
then fork GoToMainMenu
else goto start
end

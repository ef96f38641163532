/*
 * Pairs a Process with a game name string; both can be replaced through setters at any time, and
 * neither the constructor nor the setters check for null.
 */
using System;
using System.Diagnostics;

namespace BranoLix_v2_Pro_Utility {

    public class GameProcess {
        private Process process;
        private String game;

        public GameProcess(Process process, String game) {
            this.process = process;
            this.game = game;
        }

        public Process getProcess() {
            return this.process;
        }

        public String getGameName() {
            return this.game;
        }

        public void setProcess(Process process) {
            this.process = process;
        }

        public void setGameName(String game) {
            this.game = game;
        }
    }
}
